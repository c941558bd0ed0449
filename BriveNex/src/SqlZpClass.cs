/*
 * Reads and writes category rows in zp_class, or in another table of the same shape named by the
 * caller, plus the derived level links in zp_classlink and zp_countylink. An instance carries one
 * row's values in its properties. Instance methods turn those values into parameterised SQL for
 * the ZpSql connection, then send the same statement to ZpBak whenever
 * ConnString.Instance.ExistsZpSqlBak is true. Static methods walk the tree formed by classid,
 * cParentID and the cOrder level: they expand ids into descendants, climb to an ancestor at a
 * given level, and build name paths.
 */
using System;
using System.Data; 
using System.Data.SqlClient; 
using System.Text; 
using System.Collections.Generic;
using DbHelper;
using System.Collections;
namespace BriveNex
{
    /// <summary>
    /// 数据访问类:zp_class
    /// </summary>

    public class SqlZpClass
    {
        /// <summary>
        /// Backs EntityId; no SQL statement in this class reads or writes this value.
        /// </summary>
        private int _EntityId;//主键id
        /// <summary>
        /// The row key: the Add methods insert it, and Update, UpdateCname and UpdateClassLink use
        /// it as the WHERE key, so it must be set before any of those calls; GetmainID gives the
        /// next value above the current maximum.
        /// </summary>
        private int _classid;
        private string _cname;
        private string _clogo;
        private int _cparentid;
        private string _cotherurl;
        private int _corder;
        private int _cshows;
        /// <summary>
        /// Stored in the WebId column on insert and update; no query here filters on it.
        /// </summary>
        private int _WebId;
        /// <summary>
        /// _xsID through _abcID are read only by UpdateClassLink, which writes them straight into
        /// zp_classlink; Addzpclasslink and Updatezpclasslink ignore them and derive the values by
        /// climbing the tree.
        /// </summary>
        private int _xsID;
        private int _genealID;
        private int _branchID;
        private int _cliqueID;
        private int _abcID;
        /// <summary>
        /// Sent as the gDate column by Add, Update and UpdateCname; when never set it holds
        /// DateTime.MinValue, which is below the lowest value SQL Server's datetime type accepts,
        /// so set it before writing.
        /// </summary>
        private DateTime _gDate;
        /// <summary>
        /// Leaves every int at 0 and every string at null; GetSysFunByNodeId and GetSysFunsBySql
        /// fill only classid, cName, cOtherUrl, cshows and cParentID on the objects they build.
        /// </summary>
        public SqlZpClass()
        { }
 
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }

        public int abcID
        {
            set { _abcID = value; }
            get { return _abcID; }
        }
        public int xsID
        {
            set { _xsID = value; }
            get { return _xsID; }
        }
        public int genealID
        {
            set { _genealID = value; }
            get { return _genealID; }
        }
        public int branchID
        {
            set { _branchID = value; }
            get { return _branchID; }
        }
        public int cliqueID
        {
            set { _cliqueID = value; }
            get { return _cliqueID; }
        }
        public int EntityId
        {
            set { _EntityId = value; }
            get { return _EntityId; }
        }
 

        public int classid
        {
            set { _classid = value; }
            get { return _classid; }
        }
 

        public int WebId
        {
            set { _WebId = value; }
            get { return _WebId; }
        }
 

        /// <summary>
        /// A null cName, cLogo or cOtherUrl reaches SqlParameter.Value as null rather than
        /// DBNull.Value, and SqlClient treats that as a parameter that was not supplied, so give
        /// these strings a value (empty is allowed) before Add or Update.
        /// </summary>
        public string cName
        {
            set { _cname = value; }
            get { return _cname; }
        }
        public string cLogo
        {
            set { _clogo = value; }
            get { return _clogo; }
        }

 
 

        /// <summary>
        /// Links a row to its parent's classid; getAllclassid follows this column downward and
        /// getParentID follows it upward, and getParentIDforclassid treats 0 as having no parent.
        /// </summary>
        public int cParentID
        {
            set { _cparentid = value; }
            get { return _cparentid; }
        }

 
 

        public string cOtherUrl
        {
            set { _cotherurl = value; }
            get { return _cotherurl; }
        }

 

        /// <summary>
        /// Acts as the level of a node: list queries keep rows with cOrder&gt;0, getParentID climbs
        /// parents until cOrder equals the requested level, and the name-path walks stop at level
        /// 1.
        /// </summary>
        public int cOrder
        {
            set { _corder = value; }
            get { return _corder; }
        }

 

        /// <summary>
        /// Both a visibility filter (GetList keeps rows with cshows&gt;0) and the second sort key
        /// after cOrder in every list query.
        /// </summary>
        public int cshows
        {
            set { _cshows = value; }
            get { return _cshows; }
        }
 

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int classid)
        {
            // Counts zp_class rows with this classid through a typed Int parameter and returns
            // what DbHelperSQL.Exists reports for that count; only the main connection is asked,
            // never the backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_class ");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;

            return DbHelperSQL.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
        }
        /// <summary>
        /// Same count against the table named by strTable, which goes into the statement text as
        /// given; the class-link methods call it with zp_classlink to choose between UPDATE and
        /// INSERT.
        /// </summary>
        public static bool Exists(int classid, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + strTable);
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;

            return DbHelperSQL.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts the instance's nine column values, classid included, into zp_class. Values
            // are assigned by array index below, so reordering the parameter array without the
            // index assignments would put values in the wrong columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into zp_class ");
            strSql.Append(" ([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId],[gDate],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId,@gDate,@classid)");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@gDate",  SqlDbType.DateTime),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = gDate;
            parameters[8].Value = classid;

            // The main database is written first; when ExistsZpSqlBak is true the same text and
            // parameter array go to the backup connection, and if the first call throws, the
            // second is never reached.
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// Despite its name this builds exactly the same column list as Add(strTable), classid
        /// included, so the caller still has to set classid.
        /// </summary>
        public void AddnoClassid(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into "+strTable);
            strSql.Append(" ([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId],[gDate],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId,@gDate,@classid)");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@gDate",  SqlDbType.DateTime),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = gDate;
            parameters[8].Value = classid;

            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// Same insert as Add() but into the table named by strTable, so any table with these nine
        /// columns can share it.
        /// </summary>
        public void Add(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into "+strTable);
            strSql.Append(" ([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId],[gDate],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId,@gDate,@classid)");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@gDate",  SqlDbType.DateTime),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = gDate;
            parameters[8].Value = classid;

            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 追加一条八大分类数据
        /// </summary>
        public void Addzpclasslink(int classid)
        {
            // Writes the five level ids of one node into zp_classlink: an UPDATE when a link row
            // for classid already exists, otherwise an INSERT. Both statements use the same six
            // parameter names, so one parameter array serves either branch.
            StringBuilder strSql = new StringBuilder();
            // The existence check runs only against the main database, so the backup receives
            // whichever statement the main side chose, even if its own link row differs.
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
            SqlParameter[] parameters = {
					new SqlParameter("@xsID", SqlDbType.Int,4),
					new SqlParameter("@genealID", SqlDbType.Int,4),
					new SqlParameter("@branchID", SqlDbType.Int,4),
					new SqlParameter("@cliqueID", SqlDbType.Int,4),
					new SqlParameter("@abcID", SqlDbType.Int,4),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            // Level mapping: xsID is the ancestor at level 2, genealID level 3, branchID level 4,
            // cliqueID level 5 and abcID level 1. For a level-3 node whose parent 20 is level 2
            // and grandparent 7 is level 1, xsID=20, genealID is the node itself, abcID=7, and
            // branchID and cliqueID find no match. Any result PageValidate.IsNumber rejects is
            // stored as 0. Each line repeats the same getParentID lookup for the test and again
            // for the parse.
            parameters[0].Value = getParentID(classid.ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "2")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "2")) : 0;
            parameters[1].Value = getParentID(classid.ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "3")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "3")) : 0;
            parameters[2].Value = getParentID(classid.ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "4")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "4")) : 0;
            parameters[3].Value = getParentID(classid.ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "5")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "5")) : 0;
            parameters[4].Value = getParentID(classid.ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "1")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "1")) : 0;
            // The method argument hides the classid property inside this method, so the instance's
            // own classid plays no part here.
            parameters[5].Value = classid;

            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        //批量新增八大分类数据分配
        public void Updatezpclasslink()
        {
            //更新所有分类id
            string strsql = "select distinct classid FROM zp_class where  corder >0 ";
            // Rebuilds zp_classlink for every zp_class node with corder>0, using the same
            // update-or-insert choice and level mapping as Addzpclasslink. The node list comes
            // from the one-argument DbHelperSQL.Query overload, not the ZpSql connection string
            // that the writes below pass explicitly.
            DataSet ds = DbHelperSQL.Query(strsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A fresh builder per row is needed because each node may need UPDATE or
                    // INSERT depending on whether its own link row exists.
                    StringBuilder strSql1 = new StringBuilder();
                    // The classid cell is turned into text and parsed with int.Parse, so a null
                    // classid would become an empty string and throw FormatException.
                    if (Exists(int.Parse(ds.Tables[0].Rows[i]["classid"].ToString()), "zp_classlink"))
                    {
                        strSql1.Append("update zp_classlink set ");
                        strSql1.Append("[xsID]=@xsID,");
                        strSql1.Append("[genealID]=@genealID,");
                        strSql1.Append("[branchID]=@branchID,");
                        strSql1.Append("[cliqueID]=@cliqueID,");
                        strSql1.Append("[abcID]=@abcID");
                        strSql1.Append(" where classid=@classid");
                    }
                    else
                    {
                        strSql1.Append("insert into zp_classlink(");
                        strSql1.Append("[xsID],[genealID],[branchID],[cliqueID],[abcID],[classid])");
                        strSql1.Append(" values (");
                        strSql1.Append("@xsID,@genealID,@branchID,@cliqueID,@abcID,@classid)");
                    }
                    SqlParameter[] parameters = {
					new SqlParameter("@xsID", SqlDbType.Int,4),
					new SqlParameter("@genealID", SqlDbType.Int,4),
					new SqlParameter("@branchID", SqlDbType.Int,4),
					new SqlParameter("@cliqueID", SqlDbType.Int,4),
					new SqlParameter("@abcID", SqlDbType.Int,4),
					new SqlParameter("@classid", SqlDbType.Int,4)};
                    parameters[0].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2")) : 0;
                    parameters[1].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3")) : 0;
                    parameters[2].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4")) : 0;
                    parameters[3].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5")) : 0;
                    parameters[4].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1")) : 0;
                    parameters[5].Value = int.Parse(ds.Tables[0].Rows[i]["classid"].ToString());
                    // Each node is written to main and then backup before the next node is
                    // handled, so if the loop stops part way the earlier nodes are already
                    // refreshed on both sides.
                    DbHelperSQL.ExecuteSql(strSql1.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
                    if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
                    {
                        DbHelperSQL.ExecuteSql(strSql1.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
                    }
                }
            }
        }
        //更新八大分类数据分配
        public void UpdateClassLink()
        {

            // Unlike Addzpclasslink, this stores the five level ids exactly as set on the instance
            // for the instance's classid, without consulting the tree; properties never set are
            // written as 0.
            StringBuilder strSql1 = new StringBuilder();
            if (Exists(classid, "zp_classlink"))
            {
                strSql1.Append("update zp_classlink set ");
                strSql1.Append("[xsID]=@xsID,");
                strSql1.Append("[genealID]=@genealID,");
                strSql1.Append("[branchID]=@branchID,");
                strSql1.Append("[cliqueID]=@cliqueID,");
                strSql1.Append("[abcID]=@abcID");
                strSql1.Append(" where classid=@classid");
            }
            else
            {
                strSql1.Append("insert into zp_classlink(");
                strSql1.Append("[xsID],[genealID],[branchID],[cliqueID],[abcID],[classid])");
                strSql1.Append(" values (");
                strSql1.Append("@xsID,@genealID,@branchID,@cliqueID,@abcID,@classid)");
            }
            SqlParameter[] parameters = {
					new SqlParameter("@xsID", SqlDbType.Int,4),
					new SqlParameter("@genealID", SqlDbType.Int,4),
					new SqlParameter("@branchID", SqlDbType.Int,4),
					new SqlParameter("@cliqueID", SqlDbType.Int,4),
					new SqlParameter("@abcID", SqlDbType.Int,4),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = xsID;
            parameters[1].Value = genealID;
            parameters[2].Value = branchID;
            parameters[3].Value = cliqueID;
            parameters[4].Value = abcID;
            parameters[5].Value = classid;
            DbHelperSQL.ExecuteSql(strSql1.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
                if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
                {
                    DbHelperSQL.ExecuteSql(strSql1.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
                }
              
        }
        /// <summary>
        /// 统计生成分类县市县有序列表
        /// </summary>
        public void Addcountylink()
        {
            //更新所有分类id
            string strsql = "select distinct classid FROM countyclass where  corder >0 and classid not in (select classid from zp_countylink)";
            // Inserts a zp_countylink row only for countyclass nodes with corder>0 that have no
            // link yet, so running it again adds new nodes and never changes existing links. Like
            // Updatezpclasslink, it reads through the one-argument Query overload.
            DataSet ds = DbHelperSQL.Query(strsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    StringBuilder strSql1 = new StringBuilder();
                    strSql1.Append("insert into zp_countylink(");
                    strSql1.Append("[classid],[stateID],[cityID],[counID])");
                    strSql1.Append(" values (");
                    strSql1.Append("@classid,@stateID,@cityID,@counID)");
                    SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4),
					new SqlParameter("@stateID", SqlDbType.Int,4),
					new SqlParameter("@cityID", SqlDbType.Int,4),
					new SqlParameter("@counID", SqlDbType.Int,4)};
                    parameters[0].Value = int.Parse(ds.Tables[0].Rows[i]["classid"].ToString());
                    // stateID, cityID and counID are the node's ancestors in countyclass at levels
                    // 1, 2 and 3. A level-2 node gets its level-1 ancestor, itself, and 0 for
                    // counID, because no level-3 ancestor exists above it.
                    parameters[1].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1")) : 0;
                    parameters[2].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2")) : 0;
                    parameters[3].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3")) : 0;
                    // The NOT IN filter is evaluated on the main database only; the backup just
                    // receives the same inserts.
                    DbHelperSQL.ExecuteSql(strSql1.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
                    if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
                    {
                        DbHelperSQL.ExecuteSql(strSql1.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
                    }
                }
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Rewrites every column except classid for the row whose classid equals the instance's
            // classid; when no row matches, the statement changes nothing and this code raises no
            // error.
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
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@gDate",  SqlDbType.DateTime),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = gDate;
            parameters[8].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string strTable)
        {
            // Same full-row update as Update() but against the table named by strTable.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update "+strTable+" set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[cLogo]=@cLogo,");
            strSql.Append("[cParentID]=@cParentID,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[cOrder]=@cOrder,");
            strSql.Append("[cshows]=@cshows,");
            strSql.Append("[WebId]=@WebId,");
            strSql.Append("[gDate]=@gDate");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@gDate",  SqlDbType.DateTime),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = gDate;
            parameters[8].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateCname(string strTable)
        {
            // Changes only cName and gDate and leaves the other columns as they are; the array is
            // positional, so cName is index 0, gDate 1 and classid 2.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + strTable + " set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[gDate]=@gDate");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@gDate",  SqlDbType.DateTime),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = gDate;
            parameters[2].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid)
        {

            // Removes the zp_class row on main and, when configured, on backup. Rows whose
            // cParentID points at this classid are not touched here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_class ");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;

            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
            // Called after the zp_class delete so the node's link row goes too; if the first
            // delete throws, the link row stays.
            Delete(classid, "zp_classlink");
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid, string strTable)
        {

            // Deletes every row of the named table whose classid matches, first on main and then
            // on backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from "+strTable);
            strSql.Append(" where [classid]=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;

            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
            DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        //获得数据库中最大ID号
        public static int GetmainID()
        {
            // Starts at 1, which is returned when the main table is empty or its top classid is
            // null or not numeric.
            int i = 1;
            // The highest classid is read from main and, when a backup exists, from the backup
            // too, so the new id stays clear of rows present on either side.
            DataTable dt = DbHelperSQL.Query("select top 1 classid from zp_class order by classid desc", DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            DataTable dtBak = new DataTable();
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                dtBak = DbHelperSQL.Query("select top 1 classid from zp_class order by classid desc", DbHelper.ConnString.Instance.ConnStringZpBak).Tables[0];
            }
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["classid"] != System.DBNull.Value && PageValidate.IsNumber(dt.Rows[0]["classid"].ToString()))
                {
                    if (DbHelper.ConnString.Instance.ExistsZpSqlBak && dtBak.Rows.Count > 0)
                    {
                        // Takes the larger of the two maxima and then adds one below: main 40 and
                        // backup 55 give 56. An empty backup means only the main value counts,
                        // while an empty main still yields 1 whatever the backup holds, since the
                        // main checks come first.
                        i = int.Parse(dt.Rows[0]["classid"].ToString()) >= int.Parse(dtBak.Rows[0]["classid"].ToString()) ? int.Parse(dt.Rows[0]["classid"].ToString()) : int.Parse(dtBak.Rows[0]["classid"].ToString());
                    }
                    else
                    {
                        i = int.Parse(dt.Rows[0]["classid"].ToString());
                    }
                    i++;
                }
            }
            return i;
        }
        /// <summary>
        /// 获得数据库中最大ID号
        /// </summary>
        public static int GetmainID(string strTable)
        {
            // Same next-id rule for the named table: main 9 and backup 9 give 10.
            int i = 1;
            DataTable dt = DbHelperSQL.Query("select top 1 classid from " + strTable + " order by classid desc", DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            DataTable dtBak = new DataTable();
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                dtBak = DbHelperSQL.Query("select top 1 classid from " + strTable + " order by classid desc", DbHelper.ConnString.Instance.ConnStringZpBak).Tables[0];
            }
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["classid"] != System.DBNull.Value && PageValidate.IsNumber(dt.Rows[0]["classid"].ToString()))
                {
                    if (DbHelper.ConnString.Instance.ExistsZpSqlBak && dtBak.Rows.Count > 0)
                    {
                        i = int.Parse(dt.Rows[0]["classid"].ToString()) >= int.Parse(dtBak.Rows[0]["classid"].ToString()) ? int.Parse(dt.Rows[0]["classid"].ToString()) : int.Parse(dtBak.Rows[0]["classid"].ToString());
                    }
                    else
                    {
                        i = int.Parse(dt.Rows[0]["classid"].ToString());
                    }
                    i++;
                }
            }
            return i;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // Returns visible zp_class rows (cshows>0 and cOrder>0) with pcname, the parent's
            // cName found by a correlated subquery; pcname is null when cParentID matches no row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM zp_class as a  where   a.classid= zp_class.cParentID)as pcname ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where cshows>0 ");
            // strWhere is raw SQL appended right after 'where cshows>0 ', so it must start with
            // its own connector such as ' and ...'; blank text adds nothing, and a null strWhere
            // throws NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Appended after the caller's text, and AND binds tighter than OR, so caller text
            // containing OR needs its own parentheses to keep both built-in filters applied to
            // every row.
            strSql.Append(" and cOrder>0 ");
            // Sorting by level first puts all level-1 rows before any level-2 row, with cshows
            // ordering rows inside one level.
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        public static DataSet GetList(string strWhere, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Both branches build the same statement for the named table and differ only in
            // spacing.
            if (strTable == "zp_class")
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid="+strTable+".cParentID)as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            else
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID)as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" and cOrder>0 ");
            strSql.Append(" order by  cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet editGetList(string strWhere)
        {
            // Same as GetList but without the cshows>0 filter, so hidden rows with cOrder>0 are
            // included; strWhere follows 'where cOrder>0 ' directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM zp_class as a  where   a.classid= zp_class.cParentID)as pcname ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by  cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        public static DataSet editGetList(string strWhere, string strTable)
        {
            // Table-named form of editGetList; both branches build the same text.
            StringBuilder strSql = new StringBuilder();
            if (strTable == "zp_class")
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid=" + strTable + ".cParentID)as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cOrder>0 ");
            }
            else
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID)as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cOrder>0 ");
            }
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by  cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        //取得不重复列表
        public static DataSet GetDistinctList(string strWhere, string strTable)
        {
            // Returns distinct (classid, cName) pairs where cshows>=0, sorted by classid; one
            // classid stored with two different names appears twice.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DISTINCT [classid],[cName] ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where cshows>=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by classid ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(string strWhere, string strTable, string strTop)
        {
            // strTop is written right after 'select top' without parentheses, so it has to be a
            // bare number such as '10'. Unlike the other GetList overloads, this one adds no
            // cOrder>0 filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            if (strTable == "zp_class")
            {
                strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid=" + strTable + ".cParentID )as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            else
            {
                strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where classid="+strTable+".cParentID )as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by  cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GeteditList(string strWhere, string forgroupid)
        {
            // Treats forgroupid as a cName, turns it into a classid with getclassidforwebname,
            // expands that id to itself plus all descendants with getAllclassid, and lists those
            // rows. When getAllclassid takes its empty-or-0 branch, the filter becomes classid
            // in(0).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM zp_class as a  where  a.classid= zp_class.cParentID)as pcname ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where classid in(");
            strSql.Append(getAllclassid(getclassidforwebname(forgroupid, "zp_class")));
            strSql.Append(") ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        /// <summary>
        /// 获得遍历列表
        /// </summary>
        public static DataSet GetTreeList(string strWhere)
        {
            // Keeps rows with cshows>0 and cOrder>1, so level-1 nodes are left out, and requires
            // an EditId column below 32; pcname is not selected here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId] ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where cshows > 0 And EditId < 32 and cOrder > 1 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
        }
        /// <summary>
        /// 获得数据数量
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // Counts zp_class rows with classid>0 plus the caller's strWhere, which again must
            // begin with a connector; the number comes from DbHelperSQL.ExecuteCount on the main
            // connection.
            int i = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            i = DbHelperSQL.ExecuteCount(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
            return i;
        }
        /// <summary>
        /// 获得数据数量
        /// </summary>
        public static int GetCount(string strWhere, string strTable)
        {
            // Same count over the table named by strTable.
            int i = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            i = DbHelperSQL.ExecuteCount(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
            return i;
        }
        //获得系统权限可显示的下属ID
        public static string getAllclassid(string cids)
        {
            // Expands a comma list of ids into those ids plus all descendants. The whole
            // classid/cParentid table is loaded once; DataTable.Select finds direct children, and
            // bindDropChildItem walks each subtree in memory depth-first. With cids '3' and rows
            // (5,3), (9,3), (7,5), the result is '3,5,7,9' before the final getReplaceStr pass.
            cids = NewsCode.getReplaceStr(cids);
            // An empty list or '0' returns '0', so the result can still be placed inside an IN
            // (...) clause.
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strsql = "select distinct classid,cParentid from zp_class";
                DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // cids goes into a DataTable filter expression, so it must be a comma list of
                    // numbers. If the input holds both 3 and 5 in the example above, 5 and 7
                    // appear twice, once from 5's own entry and once from 3's subtree. The parent
                    // links must form a tree; a cycle would make the recursion never end.
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        cids = cids + "," + dr[i]["classid"].ToString();
                        cids += bindDropChildItem(dt, dr[i]["classid"].ToString());
                    }
                }
                cids = NewsCode.getReplaceStr(cids);
            }
            else
            {
                cids = "0";
            }
            return cids;
        }//获得系统权限可显示的下属ID
        /// <summary>
        /// Same expansion, but only rows with corder up to the given level are loaded; with corder
        /// 3, level-4 nodes and anything below them are never reached.
        /// </summary>
        public static string getAllclassid(string cids, int corder)
        {
            cids = NewsCode.getReplaceStr(cids);
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strsql = "select distinct classid,cParentid from zp_class where corder <=" + corder + "";
                DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        cids = cids + "," + dr[i]["classid"].ToString();
                        cids += bindDropChildItem(dt, dr[i]["classid"].ToString());
                    }
                }
                cids = NewsCode.getReplaceStr(cids);
            }
            else
            {
                cids = "0";
            }
            return cids;
        }
        //获得系统权限可显示的下属ID
        public static string getAllclassid(string cids, string strTable, int corder)
        {
            cids = NewsCode.getReplaceStr(cids);
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strsql = "select distinct classid,cParentid from " + strTable + " where corder <=" + corder + "";
                DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        cids = cids + "," + dr[i]["classid"].ToString();
                        cids += bindDropChildItem(dt, dr[i]["classid"].ToString());
                    }
                }
                cids = NewsCode.getReplaceStr(cids);
            }
            else
            {
                cids = "0";
            }
            return cids;
        }
        //获得系统权限可显示的下属ID
        public static string getAllclassid(string cids, string strTable)
        {
            cids = NewsCode.getReplaceStr(cids);
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strsql = "select distinct classid,cParentid from " + strTable + "";
                DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        cids = cids + "," + dr[i]["classid"].ToString();
                        cids += bindDropChildItem(dt, dr[i]["classid"].ToString());
                    }
                }
                cids = NewsCode.getReplaceStr(cids);
            }
            else
            {
                cids = "0";
            }
            return cids;
        }
        //获得系统权限可显示的下属ID
        public static string editgetAllclassid(string cids)
        {
            // Produces the same result as getAllclassid(cids): the same table, no depth limit, and
            // the same expansion.
            cids = NewsCode.getReplaceStr(cids);
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strsql = "select distinct classid,cParentid from zp_class ";
                DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        cids = cids + "," + dr[i]["classid"].ToString();
                        cids += bindDropChildItem(dt, dr[i]["classid"].ToString());
                    }
                }
                cids = NewsCode.getReplaceStr(cids);
            }
            else
            {
                cids = "0";
            }
            return cids;
        }
        //递归子下拉
        private static string bindDropChildItem(DataTable dt, string classid)
        {
            // Returns ',child' for each child of classid, each followed by that child's own
            // subtree, so a leaf yields an empty string. The filter compares cParentID with
            // classid written as a quoted string and relies on DataTable converting the types for
            // the comparison.
            string str = "";
            //根据父菜单id 得到父菜单的下一级菜单信息
            DataRow[] dr = dt.Select("cParentID='" + classid + "'", "classid aSC");
            for (int i = 0; i < dr.Length; i++)  //遍历根菜单的下一级菜单
            {
                str = str + "," + dr[i]["classid"].ToString();
                str += bindDropChildItem(dt, dr[i]["classid"].ToString());
            }
            return str;
        }
        //获得系统权限可显示的下属名称
        public static string getAllclassname(string classid)
        {

            // Builds a comma-joined path of id,name pairs starting at the first id in classid and
            // climbing parents until a level-1 node. For node 9 at level 3 under 5 (level 2) under
            // 1 (level 1) the output is '9,name9,5,name5,1,name1' before getReplaceStr.
            string str = "";
            // Only the first entry of a comma list is used; a value PageValidate.IsNumber rejects
            // becomes 0 before it is placed in the SQL text.
            string[] cidsArr = classid.Split(',');
            classid = cidsArr[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string strsql = "select top 1 classid,cname,cParentid,corder from zp_class where corder >0 and classid=" + classid + "";
            DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                str = dt.Rows[0]["classid"].ToString();
                str = str + "," + dt.Rows[0]["cname"].ToString();
                // The (int) cast requires corder to be an int column; a node at level 1 ends the
                // path right here.
                if ((int)dt.Rows[0]["corder"] > 1)
                {
                    str += namebindDropChildItem(dt.Rows[0]["cParentid"].ToString(), "zp_class");
                }
            }
            str = NewsCode.getReplaceStr(str);
            return str;
        }
        //获得系统权限可显示的下属名称
        public static string getAllclassname(string classid, string strTable)
        {

            // Same path build over the table named by strTable, which is also passed on to each
            // upward step.
            string str = "";
            string[] cidsArr = classid.Split(',');
            classid = cidsArr[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string strsql = "select top 1 classid,cname,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                str = dt.Rows[0]["classid"].ToString();
                str = str + "," + dt.Rows[0]["cname"].ToString();
                if ((int)dt.Rows[0]["corder"] > 1)
                {
                    str += namebindDropChildItem(dt.Rows[0]["cParentid"].ToString(), strTable);
                }
            }
            str = NewsCode.getReplaceStr(str);
            return str;
        }
        //获得通过新闻ID系统权限可显示的下属名称
        public static string newsidgetAllclassname(string classid)
        {

            // Starts from a news id: the first view_news row for that newsid and the configured
            // WebIdValue supplies forclassid, whose path is built as in getAllclassname. No
            // matching news or class row leaves the string empty before getReplaceStr.
            string str = "";
            // Quotes inside the id are doubled so the value stays inside its string literal, and a
            // null id becomes empty.
            string strsql = "select top 1 forclassid from view_news where newsid='" + (classid ?? "").Replace("'", "''") + "' and forgroupid = " + DbHelper.ConnString.Instance.WebIdValue + "";
            DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {

                string sql = "select top 1 classid,cname,cParentid,corder from zp_class where corder >0 and classid=" + dt.Rows[0]["forclassid"].ToString() + "";
                DataTable dts = DbHelperSQL.Query(sql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (dts.Rows.Count > 0)
                {

                    str = dts.Rows[0]["classid"].ToString();
                    str = str + "," + dts.Rows[0]["cname"].ToString();
                    if ((int)dts.Rows[0]["corder"] > 1)
                    {
                        str += namebindDropChildItem(dts.Rows[0]["cParentid"].ToString(), "zp_class");
                    }
                }
            }
            str = NewsCode.getReplaceStr(str);
            return str;
        }
        //递归获得组合路径
        private static string namebindDropChildItem(string classid, string strTable)
        {
            // Despite its name this walks upward: each call adds ',id,name' for the given id and
            // recurses into its parent while corder>1. A missing row, or a row with corder<=0,
            // ends the walk with an empty string.
            string str = "";
            //根据父菜单id 得到父菜单的下一级菜单信息
            string strsql = string.Empty;
            strsql = "select top 1 classid,cname,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable dtnew = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dtnew.Rows.Count > 0)
            {
                str = "," + dtnew.Rows[0]["classid"].ToString();
                str = str + "," + dtnew.Rows[0]["cname"].ToString();


                if ((int)dtnew.Rows[0]["corder"] > 1)
                {
                    str += namebindDropChildItem(dtnew.Rows[0]["cParentid"].ToString(), strTable);
                }

            }
            return str;
        }

    
        /// <summary>
        /// 获得精确爱读ABC名称
        /// </summary>
        public static string getAbcName(string classid)
        {
            // Looks up the abcID stored in zp_classlink for this node and returns that class's
            // cName. The result is empty when there is no link row, the linked id has no class, or
            // the name is empty; a non-numeric classid is replaced by 0.
            string result = "";
            string sqlstr;
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            sqlstr = "select top 1 cName from zp_class where classid in( select top 1 abcID from zp_classlink where classid=" + classid + ")";
            DataTable dt = DbHelperSQL.Query(sqlstr, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["cName"].ToString()))
                {
                    result = dt.Rows[0]["cName"].ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// 获得精确爱读氏族xs名称
        /// </summary>
        public static string getXsName(string classid)
        {
            // Same lookup through xsID instead of abcID.
            string result = "";
            string sqlstr;
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            sqlstr = "select top 1 cName from zp_class where classid in( select top 1 xsID from zp_classlink where classid=" + classid + ")";
            DataTable dt = DbHelperSQL.Query(sqlstr, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["cName"].ToString()))
                {
                    result = dt.Rows[0]["cName"].ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// 获得父类ID
        /// </summary>
        public static string getParentID(string classid)
        {
            // Returns the node's stored cParentid as text without interpreting it; an unknown node
            // or a null parent gives an empty string.
            string result = "";
            string sqlstr;
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            sqlstr = "select top 1 cParentid from zp_class where classid=" + classid + "";
            DataTable dt = DbHelperSQL.Query(sqlstr, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["cParentid"].ToString()))
                {
                    result = dt.Rows[0]["cParentid"].ToString();

                }
            }

            return result;
        }
        /// <summary>
        /// 获得参照父类ID
        /// </summary>
        public static string getParentID(string classid, string corder)
        {
            // Finds the ancestor, or the node itself, whose corder equals the requested level. A
            // lower level is reached by ParentIDChildItem climbing parent by parent; an equal
            // level returns the node's own id; a higher level, or a missing node, gives an empty
            // result. corder must parse as int or int.Parse throws FormatException.
            string str = "";
            string[] cidsArr = classid.Split(',');
            classid = cidsArr[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string strsql = "select top 1 classid,cParentid,corder from zp_class where corder >0 and classid=" + classid + "";
            DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Node 9 at level 4, under 5 (level 3), under 3 (level 2): corder '2' climbs 9→5→3
                // and returns '3', corder '4' returns '9', and corder '6' returns an empty string.
                if (int.Parse(corder) < int.Parse(dt.Rows[0]["corder"].ToString()))
                {
                    str = ParentIDChildItem(dt.Rows[0]["cParentid"].ToString(), "zp_class", corder);
                }
                else if (int.Parse(corder) == int.Parse(dt.Rows[0]["corder"].ToString()))
                {
                    str = dt.Rows[0]["classid"].ToString();
                }

            }
            str = NewsCode.getReplaceStr(str);
            return str;
        }
        /// <summary>
        /// 获得参照父类ID
        /// </summary>
        public static string getParentID(string classid, string strTable, string corder)
        {
            // Same climb over the table named by strTable; the link builders use it on zp_class
            // and Addcountylink uses it on countyclass.
            string str = "";
            string[] cidsArr = classid.Split(',');
            classid = cidsArr[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string strsql = "select top 1 classid,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable dt = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (int.Parse(corder) < int.Parse(dt.Rows[0]["corder"].ToString()))
                {
                    str = ParentIDChildItem(dt.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(dt.Rows[0]["corder"].ToString()))
                {
                    str = dt.Rows[0]["classid"].ToString();
                }

            }
            str = NewsCode.getReplaceStr(str);
            return str;
        }
        /// <summary>
        /// 递归父类ID
        /// </summary>
        private static string ParentIDChildItem(string classid, string strTable, string corder)
        {
            // One climbing step: loads the given id, then recurses into its cParentid, returns its
            // id at the matching level, or returns empty. If a level-4 node's parent sits at level
            // 2, asking for level 3 finds no match and returns empty.
            string str = "";
            string strsql = string.Empty;
            strsql = "select top 1 classid,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable dtnew = DbHelperSQL.Query(strsql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dtnew.Rows.Count > 0)
            {

                if (int.Parse(corder) < int.Parse(dtnew.Rows[0]["corder"].ToString()))
                {
                    str = ParentIDChildItem(dtnew.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(dtnew.Rows[0]["corder"].ToString()))
                {
                    str = dtnew.Rows[0]["classid"].ToString();
                }
            }
            return str;
        }
        /// <summary>
        /// 得到一个classid的名字
        /// </summary>
        public static string getcnameforclassid(int classid)
        {
            // Returns the cName of the first row for classid, or an empty string when none; the
            // int parameter keeps the SQL text numeric.
            string cname = string.Empty;
            string strSql = "select cname FROM zp_class where classid =" + classid + "";
            DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                cname = dt.Rows[0]["cname"].ToString();
            }
            return cname;
        }
        /// <summary>
        /// 得到一个classid的名字
        /// </summary>
        public static string getcnameforclassid(int classid, string strTable)
        {
            // Same name lookup in the table named by strTable.
            string cname = string.Empty;
            string strSql = "select cname FROM " + strTable + " where classid =" + classid + "";
            DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                cname = dt.Rows[0]["cname"].ToString();
            }
            return cname;
        }
        /// <summary>
        /// 得到一个classid的名字
        /// </summary>
        public static string getcnameforclassid(string classid)
        {
            // Accepts a comma list; after getReplaceStr the value must contain only digits, commas
            // and whitespace or nothing is queried. Names come back in database order, each
            // followed by a comma, so two rows give 'A,B,' to the final getReplaceStr. A repeated
            // id yields one name, since IN matches each row once.
            string cname = string.Empty;
            classid = NewsCode.getReplaceStr(classid);
            if (classid != "" && classid != null && System.Text.RegularExpressions.Regex.IsMatch(classid, @"^[0-9,\s]+$"))
            {
                string strSql = "select cname FROM zp_class where classid in(" + classid + ")";
                DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cname += dt.Rows[i]["cname"].ToString();
                        cname += ",";
                    }
                }
                cname = NewsCode.getReplaceStr(cname);
            }
            return cname;
        }
        /// <summary>
        /// 得到一个classid的名字
        /// </summary>
        public static string getcnameforclassid(string classid, string strTable)
        {
            // Same list lookup in the table named by strTable.
            string cname = string.Empty;
            classid = NewsCode.getReplaceStr(classid);
        if (classid != "" && classid != null && System.Text.RegularExpressions.Regex.IsMatch(classid, @"^[0-9,\s]+$"))
        {
            string strSql = "select cname FROM " + strTable + " where classid in(" + classid + ")";
            DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cname += dt.Rows[i]["cname"].ToString();
                    cname += ",";
                }
            }
            cname = NewsCode.getReplaceStr(cname);
        }
            return cname;
        }
        /// <summary>
        /// 得到一个classid的图片地址
        /// </summary>
        public static string getclogoforclassid(string classid, string strTable)
        {
            // An empty classid means 0; any other value goes through int.Parse, which throws
            // FormatException for non-numeric text and ArgumentNullException for null.
            string clogo = string.Empty;
            string strSql = string.Empty;
            int tclassid = classid != string.Empty ? int.Parse(classid) : 0;
            strSql = "select top 1 clogo FROM " + strTable + " where classid=" + tclassid + "";
            DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                clogo = dt.Rows[0]["clogo"].ToString();
            }
            return clogo;
        }
        /// <summary>
        /// 根据ZP分类ID得到各个级别的ZP分类名
        /// </summary>
        public static string getAllzpclassnameforzpclassid(string zpClassID, string number)
        {
            // Reads one node's zp_classlink row and turns xsID, genealID, branchID and cliqueID
            // into names with four subqueries; abcID is not used. An empty zpClassID, or a node
            // without a link row, returns an empty string.
            string strText = string.Empty;
            if (zpClassID != "")
            {
                zpClassID = zpClassID != null && PageValidate.IsNumber(zpClassID) ? zpClassID : "0";
                DataTable Listdt = new DataTable();
                Listdt = DbHelperSQL.Query("select top 1 (select top 1 cName from zp_class where classid=xsid) as xsname,(select top 1 cName from zp_class where classid=genealid) as genealname,(select top 1 cName from zp_class where classid=branchid) as branchname,(select top 1 cName from zp_class where classid=cliqueid) as cliquename from zp_classlink  where classid=" + zpClassID + "", DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                if (Listdt.Rows.Count > 0)
                {
                        string strxsname = Listdt.Rows[0]["xsname"].ToString();
                        // A name longer than one character gets the literal suffix character
                        // appended unless it already ends with it; a one-character name is left as
                        // it is.
                        if (strxsname.Length > 1)
                        {
                            strxsname = strxsname.Substring(strxsname.Length - 1, 1) != "氏" ? strxsname + "氏" : strxsname;
                        }
                        // number selects the output: '1' to '4' give one level; '12' joins levels
                        // 1 and 2 with no space; '23', '34' and '234' join with spaces; any other
                        // value joins all four with spaces. With genealname 'Y' and empty branch
                        // and clique names, '234' yields 'Y' followed by two spaces.
                        switch (number)
                        {
                            case "1":
                                strText =strxsname; break;
                            case "2":
                                strText = Listdt.Rows[0]["genealname"].ToString(); break;
                            case "3":
                                strText = Listdt.Rows[0]["branchname"].ToString(); break;
                            case "4":
                                strText = Listdt.Rows[0]["cliquename"].ToString(); break;
                            case "12":
                                strText = strxsname + Listdt.Rows[0]["genealname"].ToString(); break;
                            case "234":
                                strText = Listdt.Rows[0]["genealname"].ToString() + " " + Listdt.Rows[0]["branchname"].ToString() + " " + Listdt.Rows[0]["cliquename"].ToString(); break;
                            case "23":
                                strText = Listdt.Rows[0]["genealname"].ToString() + " " + Listdt.Rows[0]["branchname"].ToString(); break;
                            case "34":
                                strText = Listdt.Rows[0]["branchname"].ToString() + " " + Listdt.Rows[0]["cliquename"].ToString(); break;
                            default:
                                strText = strxsname + " " + Listdt.Rows[0]["genealname"].ToString() + " " + Listdt.Rows[0]["branchname"].ToString() + " " + Listdt.Rows[0]["cliquename"].ToString(); break;
                        }
                }
            }
            return strText;
        }
        /// <summary>
        /// 根据ZP分类ID得到各个级别的ZP分类id
        /// </summary>
        public static string getAllzpclassIDforzpclassid(string zpClassID, string number)
        {
            // Returns one id from the node's link row: number '0' gives abcID, '1' xsID, '2'
            // genealID, '3' branchID, '4' cliqueID. Any other number returns zpClassID unchanged,
            // but only when a link row exists; no row or an empty zpClassID gives an empty string.
            string strText = string.Empty;
            if (zpClassID != "")
            {
                string strSql = "select top 1 * from zp_classlink  where classid=" + (zpClassID != null && PageValidate.IsNumber(zpClassID) ? zpClassID : "0") + "";
                SqlDataReader ZPDT = DbHelperSQL.ExecuteReader(strSql, DbHelper.ConnString.Instance.ConnStringZpSql);
                while (ZPDT.Read())
                {
                    switch (number)
                    {
                        case "0":
                            strText = ZPDT["abcID"].ToString(); break;
                        case "1":
                            strText = ZPDT["xsID"].ToString(); break;
                        case "2":
                            strText = ZPDT["genealID"].ToString(); break;
                        case "3":
                            strText = ZPDT["branchID"].ToString(); break;
                        case "4":
                            strText = ZPDT["cliqueID"].ToString(); break;
                        default:
                            strText = zpClassID; break;
                    }
                }
                // 'top 1' returns at most one row, so the loop body runs zero or one time before
                // the reader is closed.
                ZPDT.Close();
              }
            return strText;
        }
        /// <summary>
        /// 根据ZP分类ID得到各个级别的ZP分类ID数组，精确爱读氏族族派房
        /// </summary>
        public static string[] getclasslinkID(string zpClassID)
        {
            // Returns a five-slot array ordered abcID, xsID, genealID, branchID, cliqueID. When
            // zpClassID is empty or no link row exists, all five slots stay null rather than empty
            // strings.
            string[] strText = new string[5];
            if (zpClassID != "")
            {
                string strSql = "select top 1 * from zp_classlink  where classid=" + (zpClassID != null && PageValidate.IsNumber(zpClassID) ? zpClassID : "0") + "";
                SqlDataReader ZPDT = DbHelperSQL.ExecuteReader(strSql, DbHelper.ConnString.Instance.ConnStringZpSql);
                while (ZPDT.Read())
                {
                    strText[0] = ZPDT["abcID"].ToString();
                    strText[1] = ZPDT["xsID"].ToString();
                    strText[2] = ZPDT["genealID"].ToString();
                    strText[3] = ZPDT["branchID"].ToString();
                    strText[4] = ZPDT["cliqueID"].ToString();
                }
                ZPDT.Close();
            }
            return strText;
        }

        /// <summary>
        /// 根据ZP分类ID得到ZP分类顺序
        /// </summary>
        public static string getcorderforclassid(string classid, string strTable)
        {
            // Returns the level as text, falling back to '0' when the id is non-numeric, the row
            // is missing, or corder is null or empty.
            string corder = "0";
            string strSql = string.Empty;
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            strSql = "select top 1 corder FROM " + strTable + " where classid=" + classid + "";
            DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["corder"] != DBNull.Value && dt.Rows[0]["corder"].ToString() != "")
            {
                corder = dt.Rows[0]["corder"].ToString();
            }
            return corder;
        }
        /// <summary>
        /// 得到一个父分类ID
        /// </summary>
        public static string getParentIDforclassid(string classid, string strTable)
        {
            // Returns an empty string for a missing row, a null or empty cParentID, or a parent of
            // 0, so '' marks a top node. The id is converted by the same int.Parse rules as
            // getclogoforclassid.
            string cParentID = string.Empty;
            string strSql = string.Empty;
            int tclassid = classid != string.Empty ? int.Parse(classid) : 0;
            strSql = "select top 1 cParentID FROM " + strTable + " where classid=" + tclassid + "";
            DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["cParentID"] != DBNull.Value && dt.Rows[0]["cParentID"].ToString() != "" && dt.Rows[0]["cParentID"].ToString() != "0")
            {
                cParentID = dt.Rows[0]["cParentID"].ToString();
            }
            return cParentID;
        }
        /// <summary>
        /// 得到是否可编辑zp这个id
        /// </summary>
        public static bool getZpedit(string zpClass, string province)
        {
            // Checks whether zpClass lies inside province's subtree. province is expanded with
            // getAllclassid over zp_class, and both sides are wrapped in commas so only whole ids
            // match: with subtree '3,5,7', ',5,' is found and the result is true, while '57' is
            // not found.
            string classids = getAllclassid(province,"zp_class");
             classids = "," + classids + ",";
            zpClass = "," + zpClass + ",";
            if (classids.IndexOf(zpClass) != -1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 根据nw分类名称得到站点分类ID
        /// </summary>
        public static string getclassidforwebname(string cname, string strTable)
        {
            // Finds the first classid whose cname equals the given name exactly; quotes are
            // doubled to keep the name inside the literal, and no match or a null classid gives an
            // empty string.
            string classid = "";
            string strSql;
            strSql = "select top 1 classid FROM " + strTable + " where cname='" + (cname ?? "").Replace("'", "''") + "'";
            DataTable dt = DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["classid"] != DBNull.Value)
            {
                classid = dt.Rows[0]["classid"].ToString();
            }
            return classid;
        }
        /// <summary>
        /// 返回所有的模块结点
        /// </summary>
        public static IList<SqlZpClass> GetAllSysFuns()
        {
            // Loads every zp_class row as SqlZpClass objects through GetSysFunsBySql.
            string safeSql = "SELECT * FROM zp_class";
            return GetSysFunsBySql(safeSql);
        }
      

        /// <summary>
        /// 根据模块结点ID找出模块
        /// </summary>
        public static SqlZpClass GetSysFunByNodeId(int classid)
        {
            // Reads the first row for classid and copies five columns into a new object, returning
            // null when no row matches.
            string safeSql = "SELECT * FROM zp_class WHERE classid = " + classid;
            try
            {
                SqlDataReader rdr = DbHelperSQL.ExecuteReader(safeSql, DbHelper.ConnString.Instance.ConnStringZpSql);

                if (rdr.Read())
                {
                    SqlZpClass sysFun = new SqlZpClass();
                    // The direct casts require classid, cshows and cParentID to be int columns and
                    // cname and cOtherUrl to hold strings; a DBNull in any of them throws
                    // InvalidCastException, which the catch writes to the console and throws
                    // again.
                    sysFun.classid = (int)rdr["classid"];
                    sysFun.cName = (string)rdr["cname"];
                    sysFun.cOtherUrl = (string)rdr["cOtherUrl"];
                    sysFun.cshows = (int)rdr["cshows"];
                    sysFun.cParentID = (int)rdr["cParentID"];
                    // The reader is closed on both the found and the not-found path before
                    // returning.
                    rdr.Close();
                    return sysFun;
                }
                rdr.Close();
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex;
            } 
        }

 
        /// <summary>
        /// 返回模块列表
        /// </summary>
        private static IList<SqlZpClass> GetSysFunsBySql(string safeSql)
        {
            // Maps every row of the query to a SqlZpClass with the same five columns and cast
            // rules as GetSysFunByNodeId. An empty result gives an empty list; a failure on any
            // row is written to the console and rethrown, so no partial list comes back.
            List<SqlZpClass> sysFunList = new List<SqlZpClass>();
            try
            {
                DataTable dt = DbHelperSQL.Query(safeSql, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    SqlZpClass sf = new SqlZpClass();
                    sf.classid = (int)dr["classid"];
                    sf.cName = (string)dr["cname"];
                    sf.cOtherUrl = (string)dr["cOtherUrl"];
                    sf.cshows = (int)dr["cshows"];
                    sf.cParentID = (int)dr["cParentID"];
                    sysFunList.Add(sf);
                }
                return sysFunList;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// 返回某父节点的子模块集合
        /// </summary>
        public static IList<SqlZpClass> GetSysFunBycParentIDAndUserId(int cParentID, string classid)
        {
            string safeSql = "select * from zp_class where 1=1 " ;
            // cParentID is an int, and int.Equals with a string argument is always false, so both
            // cParentID tests always pass; the statement chosen depends only on classid.
            if (!cParentID.Equals("") && classid != null && !classid.Equals(""))
            {
                // With a classid, rows must match both the parent and the id and are ordered by
                // cshows; a non-numeric classid becomes 0.
                safeSql = safeSql + " and cParentID=" + cParentID + " and classid=" + (PageValidate.IsNumber(classid) ? classid : "0") + " order by cshows";
            }
            if (!cParentID.Equals(""))
            {
                if (classid == null || classid.Equals(""))
                {
                    // With a null or empty classid the statement is replaced outright and lists
                    // all children of cParentID; the int is written inside quotes and left to SQL
                    // Server to convert.
                    safeSql = "select * from zp_class where  cParentID='" + cParentID + "'";
                }
            }
            return GetSysFunsBySql(safeSql);
        }
        
    }
}
