/*
 * Holds one category row of news_class, or of another table with the same columns, in properties,
 * and provides static queries over the category tree. Add, Update and Delete write the current
 * property values with parameterized SQL. Every write is repeated on a second connection when
 * ConnString.Instance.ExistsNewSqlBak is set, so both databases get the same statements. GetmainID
 * returns the next classid from the highest value in the primary and, when configured, the second
 * database. The tree helpers follow cParentID links and treat corder as a node's level.
 * getAllclassid expands ids to all their descendants in memory, while getParentID and
 * getAllclassname climb toward level 1 with one query per step.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// 专区分类管理。
    /// </summary>
    public class SqlNewClass
    {
        /// <summary>
        /// Leaves every property at its default, 0 for the ints and null for the strings. Callers
        /// fill the properties before calling Add, AddnoClassid or Update.
        /// </summary>
        public SqlNewClass()
        { }
        #region SqlNewClass属性
        /// <summary>
        /// The fields and properties below hold one row's columns. Add, AddnoClassid and Update
        /// read them into parameter arrays by fixed index, so the property-to-index mapping in
        /// those methods must stay aligned with the column lists.
        /// </summary>
        private int _EntityId;
        public int EntityId
        {
            set { _EntityId = value; }
            get { return _EntityId; }
        }
        /// <summary>
        /// Written to the WebId column on insert and update. No query in this class filters on it.
        /// </summary>
        private int _WebId;
        public int WebId
        {
            set { _WebId = value; }
            get { return _WebId; }
        }
        /// <summary>
        /// Key of the row. Update, Delete and the classid-carrying Add overloads use it, while
        /// AddnoClassid ignores it.
        /// </summary>
        private int _classid;
        public int classid
        {
            set { _classid = value; }
            get { return _classid; }
        }
        private string _cname;
        public string cName
        {
            set { _cname = value; }
            get { return _cname; }
        }
        private string _clogo;
        public string cLogo
        {
            set { _clogo = value; }
            get { return _clogo; }
        }
        /// <summary>
        /// Link to the parent row that every tree walk follows. A value that matches no row, such
        /// as 0, ends an upward walk.
        /// </summary>
        private int _cparentid;
        public int cParentID
        {
            set { _cparentid = value; }
            get { return _cparentid; }
        }
        private string _cotherurl;
        public string cOtherUrl
        {
            set { _cotherurl = value; }
            get { return _cotherurl; }
        }
        /// <summary>
        /// Level of the row as the helpers read it. List queries keep only cOrder&gt;0, and
        /// getParentID and getAllclassname keep climbing while the stored corder is above the level
        /// they want.
        /// </summary>
        private int _corder;
        public int cOrder
        {
            set { _corder = value; }
            get { return _corder; }
        }
        /// <summary>
        /// List filter and second sort key. The GetList variants keep cshows&gt;0, GetDistinctList
        /// keeps cshows&gt;=0, and the editGetList variants ignore it.
        /// </summary>
        private int _cshows;
        public int cshows
        {
            set { _cshows = value; }
            get { return _cshows; }
        }
        #endregion SqlNewClass属性
        #region GetmainID
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int classid)
        {
            // Counts news_class rows with this classid and returns the result of
            // DbHelperSQL.Exists for that count query unchanged. Only the primary database is
            // checked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news_class ");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Same check against any table. strTable is concatenated into the statement text, so it
        /// must be a bare table name. Addzpclasslink uses this overload with zp_classlink to choose
        /// between update and insert.
        /// </summary>
        public static bool Exists(int classid, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + strTable);
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Inserts the current properties into news_class together with classid. classid must
        /// already hold an unused key, and GetmainID supplies one above the highest in both
        /// databases.
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into news_class(");
            // The column list, the value list and the parameter array below share one order.
            // parameters[i] is filled by index, so a new column has to be added at the same
            // position in all three.
            strSql.Append("[cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId,@classid)");
            // The NVarChar parameters have no size, so the provider takes the length from the
            // assigned value.
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),					
                    new SqlParameter("@cshows", SqlDbType.Int,4),
                    new SqlParameter("@WebId", SqlDbType.Int,4),
                    new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;
            // The primary insert runs first. If it throws, the second database is not written.
            // When ExistsNewSqlBak is true, the same text and the same parameter array then go to
            // ConnStringNewSqlBak.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
        }
        /// <summary>
        /// Inserts into strTable without a classid column, so the classid property is not used and
        /// any key value has to come from the table's own definition. The new key is not read back.
        /// </summary>
        public void AddnoClassid(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + strTable);
            strSql.Append(" ([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId)");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),					
                    new SqlParameter("@cshows", SqlDbType.Int,4),
                    new SqlParameter("@WebId", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
        }
        /// <summary>
        /// Same insert as Add() but into a table the caller names, including the classid property.
        /// </summary>
        public void Add(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + strTable);
            strSql.Append(" ([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId,@classid)");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),					
                    new SqlParameter("@cshows", SqlDbType.Int,4),
                    new SqlParameter("@WebId", SqlDbType.Int,4),
                    new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
        }
        /// <summary>
        /// 增加招聘通用ID分类
        /// </summary>
        /// <param name="classid"></param>
        public void Addzpclasslink(int classid)
        {
            // Writes one zp_classlink row for classid. Exists on the primary database decides
            // between update and insert. Both statements use the same six parameter names, so the
            // single array built below fits either one.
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
                strSql.Append("[classid],[xsID],[genealID],[branchID],[cliqueID],[abcID])");
                strSql.Append(" values (");
                strSql.Append("@classid,@xsID,@genealID,@branchID,@cliqueID,@abcID)");
            }
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4),
					new SqlParameter("@xsID", SqlDbType.Int,4),
					new SqlParameter("@genealID", SqlDbType.Int,4),
					new SqlParameter("@branchID", SqlDbType.Int,4),
					new SqlParameter("@cliqueID", SqlDbType.Int,4),
                    new SqlParameter("@abcID", SqlDbType.Int,4)};
            // Index 0 is the key. Indexes 1 to 5 hold the ancestors of classid at fixed levels of
            // zp_class.
            parameters[0].Value = classid;
            //根据classid从相应的分类表zp_class取相应级的值。
            parameters[1].Value = (getParentID(classid.ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "2"))) ? int.Parse(getParentID(classid.ToString(), "zp_class", "2")) : 0;
            parameters[2].Value = (getParentID(classid.ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "3"))) ? int.Parse(getParentID(classid.ToString(), "zp_class", "3")) : 0;
            parameters[3].Value = (getParentID(classid.ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "4"))) ? int.Parse(getParentID(classid.ToString(), "zp_class", "4")) : 0;
            parameters[4].Value = (getParentID(classid.ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "5"))) ? int.Parse(getParentID(classid.ToString(), "zp_class", "5")) : 0;
            parameters[5].Value = (getParentID(classid.ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "1"))) ? int.Parse(getParentID(classid.ToString(), "zp_class", "1")) : 0;
            // Sent to the primary database, then to the second one when configured. Whether the
            // second database gets an update or an insert follows the Exists check made on the
            // primary.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            //end 增加招聘通用ID分类
        }
        /// <summary>
        /// 增加招聘通用ID分类
        /// </summary>
        public void Updatezpclasslink()
        {
            // Rebuilds zp_classlink for every zp_class row with corder>0. Each row goes through
            // the same update-or-insert and level lookup as Addzpclasslink, so existing link rows
            // are rewritten with freshly resolved ancestors.
            string sqlzpclasslink = "select distinct classid FROM zp_class where  corder >0 ";
            DataSet ds = DbHelperSQL.Query(sqlzpclasslink);
            // No matching zp_class rows means nothing is written.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    StringBuilder strSql = new StringBuilder();
                    // The classid column is read back as text and parsed. int.Parse throws if it
                    // is null or not an integer. The Exists check runs only on the primary
                    // database.
                    if (Exists(int.Parse(ds.Tables[0].Rows[j]["classid"].ToString()), "zp_classlink"))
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
                        strSql.Append("[classid],[xsID],[genealID],[branchID],[cliqueID],[abcID])");
                        strSql.Append(" values (");
                        strSql.Append("@classid,@xsID,@genealID,@branchID,@cliqueID,@abcID)");
                    }
                    SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4),
					new SqlParameter("@xsID", SqlDbType.Int,4),
					new SqlParameter("@genealID", SqlDbType.Int,4),
					new SqlParameter("@branchID", SqlDbType.Int,4),
					new SqlParameter("@cliqueID", SqlDbType.Int,4),
                    new SqlParameter("@abcID", SqlDbType.Int,4)};
                    // The same parsed classid is the key parameter. The five level lookups below
                    // each start again from its text form.
                    parameters[0].Value = int.Parse(ds.Tables[0].Rows[j]["classid"].ToString());
                    //根据classid从相应的分类表zp_class取相应级的值。
                    parameters[1].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "2"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "2")) : 0;
                    parameters[2].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "3"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "3")) : 0;
                    parameters[3].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "4"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "4")) : 0;
                    parameters[4].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "5"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "5")) : 0;
                    parameters[5].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "1"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "zp_class", "1")) : 0;
                    DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
                    if (ConnString.Instance.ExistsNewSqlBak)
                        DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                }
            }
            //end 增加招聘通用ID分类
        }
        /// <summary>
        /// 增加企业库地区分类
        /// </summary>
        public void Addcountylink()
        {
            // Picks only countyclass rows with corder>0 whose classid is not yet in zp_countylink.
            // Existing link rows are never updated here, and a second run with no new classes
            // inserts nothing.
            string sqlcountylink = "select distinct classid FROM countyclass where  corder >0 and classid not in (select classid from zp_countylink)";
            DataSet ds = DbHelperSQL.Query(sqlcountylink);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into zp_countylink(");
                    strSql.Append("[classid],[stateID],[cityID],[counID])");
                    strSql.Append(" values (");
                    strSql.Append("@classid,@stateID,@cityID,@counID)");
                    SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4),
					new SqlParameter("@stateID", SqlDbType.Int,4),
					new SqlParameter("@cityID", SqlDbType.Int,4),
                    new SqlParameter("@counID", SqlDbType.Int,4)};
                    // The countyclass key is parsed from text, so a null or non-integer value
                    // throws before anything is written for that row.
                    parameters[0].Value = int.Parse(ds.Tables[0].Rows[j]["classid"].ToString());
                    //根据classid从相应的分类表countyclass取相应级的值。
                    parameters[1].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "1"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "1")) : 0;
                    parameters[2].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "2"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "2")) : 0;
                    parameters[3].Value = (getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "3"))) ? int.Parse(getParentID(ds.Tables[0].Rows[j]["classid"].ToString(), "countyclass", "3")) : 0;
                    // Each row is inserted on the primary database and then mirrored. The NOT IN
                    // check in the selection above looks only at the primary's zp_countylink.
                    DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
                    if (ConnString.Instance.ExistsNewSqlBak)
                        DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                }
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Rewrites every column except classid on the news_class row whose classid equals the
            // property. The key itself never changes, and a classid with no row makes the
            // statement match nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_class set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[cLogo]=@cLogo,");
            strSql.Append("[cParentID]=@cParentID,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[cOrder]=@cOrder,");
            strSql.Append("[cshows]=@cshows,");
            strSql.Append("[WebId]=@WebId");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
                    new SqlParameter("@cshows", SqlDbType.Int,4),
                    new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            // Parameter indexes follow the SET list order with classid last, matching the WHERE
            // clause.
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;
            // Primary update first, then the identical statement on the second connection when
            // ExistsNewSqlBak is set.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
        }

        /// <summary>
        /// Same update as Update() against a caller-named table with identical columns.
        /// </summary>
        public void Update(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + strTable + " set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[cLogo]=@cLogo,");
            strSql.Append("[cParentID]=@cParentID,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[cOrder]=@cOrder,");
            strSql.Append("[cshows]=@cshows,");
            strSql.Append("[WebId]=@WebId");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
                    new SqlParameter("@cshows", SqlDbType.Int,4),
                    new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid)
        {
            // Removes only the row with this classid. Rows whose cParentID points at it stay, and
            // their upward walks then stop at the missing parent.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from news_class ");
            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid, string strTable)
        {
            // Same delete against a caller-named table, mirrored to the second database when
            // configured.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + strTable);
            strSql.Append(" where [classid]=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetmainID()
        {
            // Starts at 1. That value is returned when news_class is empty or its top classid is
            // null or not numeric.
            int id = 1;
            // Highest classid on the primary. DtBak stays an empty table unless the second
            // database is configured.
            DataTable Dt = DbHelperSQL.Query("select top 1 classid from news_class order by classid desc").Tables[0];
            DataTable DtBak = new DataTable();
            if (ConnString.Instance.ExistsNewSqlBak)
                DtBak = DbHelperSQL.Query("select top 1 classid from news_class order by classid desc", ConnString.Instance.ConnStringNewSqlBak).Tables[0];
            // The second database is consulted only when the primary has a usable value. An empty
            // primary returns 1 even if the second database holds rows.
            if (Dt.Rows.Count > 0 && Dt.Rows[0]["classid"] != System.DBNull.Value && PageValidate.IsNumber(Dt.Rows[0]["classid"].ToString()))
            {
                // Keeps the larger of the two maxima. For example, primary 120 and second 125 give
                // 125, then 126 after the increment. A second database without a usable value
                // falls back to the primary's maximum.
                if (ConnString.Instance.ExistsNewSqlBak && DtBak.Rows.Count > 0 && DtBak.Rows[0]["classid"] != System.DBNull.Value && PageValidate.IsNumber(DtBak.Rows[0]["classid"].ToString()))
                    id = int.Parse(Dt.Rows[0]["classid"].ToString()) >= int.Parse(DtBak.Rows[0]["classid"].ToString()) ? int.Parse(Dt.Rows[0]["classid"].ToString()) : int.Parse(DtBak.Rows[0]["classid"].ToString());
                else
                    id = int.Parse(Dt.Rows[0]["classid"].ToString());
                // One above the highest key seen.
                id = id + 1;
            }
            return id;
        }
        public static int GetmainID(string strTable)
        {
            // Same next-key logic as GetmainID() for a caller-named table: both maxima are
            // compared, the larger is used and 1 is added, with 1 as the default.
            int id = 1;
            DataTable Dt = DbHelperSQL.Query("select top 1 classid from " + strTable + " order by classid desc").Tables[0];
            DataTable DtBak = new DataTable();
            if (ConnString.Instance.ExistsNewSqlBak)
                DtBak = DbHelperSQL.Query("select top 1 classid from " + strTable + " order by classid desc", ConnString.Instance.ConnStringNewSqlBak).Tables[0];
            if (Dt.Rows.Count > 0 && Dt.Rows[0]["classid"] != System.DBNull.Value && PageValidate.IsNumber(Dt.Rows[0]["classid"].ToString()))
            {
                if (ConnString.Instance.ExistsNewSqlBak && DtBak.Rows.Count > 0 && DtBak.Rows[0]["classid"] != System.DBNull.Value && PageValidate.IsNumber(DtBak.Rows[0]["classid"].ToString()))
                    id = int.Parse(Dt.Rows[0]["classid"].ToString()) >= int.Parse(DtBak.Rows[0]["classid"].ToString()) ? int.Parse(Dt.Rows[0]["classid"].ToString()) : int.Parse(DtBak.Rows[0]["classid"].ToString());
                else
                    id = int.Parse(Dt.Rows[0]["classid"].ToString());
                id = id + 1;
            }
            return id;
        }
        #endregion
        #region GetList
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // strWhere is appended right after "where cshows>0 ", so a non-empty filter must begin
            // with a connector such as " and ...". A null strWhere throws on Trim.
            StringBuilder strSql = new StringBuilder();
            // pcname is the parent's cName from a correlated subquery on the same table. Rows
            // whose parent does not exist get null there.
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM news_class as a  where   a.classid= news_class.cParentID) as pcname ");
            strSql.Append(" FROM news_class ");
            strSql.Append(" where cshows>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // The cOrder condition follows the caller's text, so it is joined to that text by a
            // plain AND.
            strSql.Append(" and cOrder>0 ");
            // Rows are ordered by level first and then by cshows.
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Same list as GetList(string) for a caller-named table. The table name is spliced into
        /// both the subquery and the FROM clause.
        /// </summary>
        public static DataSet GetList(string strWhere, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where cshows>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" and cOrder>0 ");
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet editGetList(string strWhere)
        {
            // Editing list. Unlike GetList it does not require cshows>0, so rows with cshows of 0
            // or below appear too, while cOrder>0 is still required.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM news_class as a  where   a.classid= news_class.cParentID) as pcname ");
            strSql.Append(" FROM news_class ");
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Editing list for a caller-named table, with the same filters and ordering as
        /// editGetList(string).
        /// </summary>
        public static DataSet editGetList(string strWhere, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// strTop is placed right after "select top ", so it must be a row count. There is no ORDER
        /// BY, so which rows fill the count is left to the server.
        /// </summary>
        public static DataSet editGetList(string strWhere, string strTable, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid=" + strTable + ".cParentID ) as pcname ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Returns each distinct classid and cName pair where cshows&gt;=0, sorted by classid.
        /// There is no cOrder filter, and the caller's text follows "cshows&gt;=0 ".
        /// </summary>
        public static DataSet GetDistinctList(string strWhere, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DISTINCT [classid],[cName] ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where cshows>=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by classid ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Top-N list that keeps cshows&gt;0 and has no ORDER BY. strTop must be a row count, and
        /// strWhere needs its own leading connector.
        /// </summary>
        public static DataSet GetList(string strWhere, string strTable, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where classid=" + strTable + ".cParentID ) as pcname ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where cshows>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分权限访问
        /// </summary>
        public static DataSet GeteditList(string strWhere, string forgroupid)
        {
            // Access-limited list. Rows are restricted to the ids SysInfo.getNewClassParentID
            // returns for forgroupid, expanded to all their descendants. When that yields no
            // usable id, getAllclassid returns "0" and the clause becomes "in(0)".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM news_class as a  where  a.classid= news_class.cParentID) as pcname ");
            strSql.Append(" FROM news_class ");
            strSql.Append(" where classid in(");
            strSql.Append(getAllclassid(SysInfo.getNewClassParentID(forgroupid)));
            strSql.Append(") ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // Counts rows with classid >0 plus the caller's filter, and returns whatever
            // DbHelperSQL.ExecuteCount gives for that statement.
            int i = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM news_class ");
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            i = DbHelperSQL.ExecuteCount(strSql.ToString());
            return i;
        }
        public static int GetCount(string strWhere, string strTable)
        {
            // Same count against a caller-named table.
            int i = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            i = DbHelperSQL.ExecuteCount(strSql.ToString());
            return i;
        }
        /// <summary>
        /// 获取小于当前类别的子集
        /// </summary>
        /// <param name="cids"></param>
        /// <returns></returns>		
        public static string getAllclassid(string cids)
        {
            // The input passes through NewsCode.getReplaceStr and then ToIdList, which keeps only
            // the integer parts. For example, "5, x,7" becomes "5,7", and a list with no integers
            // becomes "0".
            cids = NewsCode.getReplaceStr(cids);
            cids = ToIdList(cids);
            // An empty list or "0" means there is no root to expand, and the result is "0".
            if (cids != null && cids != "" && cids != "0")
            {
                // Loads every id and parent pair once and walks the tree in memory with
                // DataTable.Select. A deep tree therefore still costs a single query.
                string sqlclass = "select distinct classid,cParentid from news_class";
                DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
                if (dtclass.Rows.Count > 0)
                {
                    // Takes the direct children of any listed id in ascending classid order. Each
                    // child is appended and followed by its own subtree, depth first. Roots 2 with
                    // rows 5 and 7 under 2 and 9 under 5 give "2,5,9,7". An id that is both a root
                    // and a descendant of another root appears twice.
                    DataRow[] drs = dtclass.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        cids = cids + "," + drs[i]["classid"];
                        cids += bindDropChildItem(dtclass, drs[i]["classid"].ToString());
                    }
                }
            }
            else
            {
                cids = "0";
            }
            // The combined list goes through getReplaceStr once more before it is returned.
            cids = NewsCode.getReplaceStr(cids);
            return cids;
        }
        /// <summary>
        /// Like getAllclassid(string) but only rows with corder up to the given level take part. A
        /// branch stops at the first node deeper than that level, because that node is not in the
        /// loaded table.
        /// </summary>
        public static string getAllclassid(string cids, int corder)
        {
            cids = NewsCode.getReplaceStr(cids);
            cids = ToIdList(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                string sqlclass = "select distinct classid,cParentid from news_class where corder <=" + corder + "";
                DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
                if (dtclass.Rows.Count > 0)
                {
                    DataRow[] drs = dtclass.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        cids = cids + "," + drs[i]["classid"];
                        cids += bindDropChildItem(dtclass, drs[i]["classid"].ToString());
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
        /// Level-limited expansion over a caller-named table. Both strTable and corder are
        /// concatenated into the query text.
        /// </summary>
        public static string getAllclassid(string cids, string strTable, int corder)
        {
            cids = NewsCode.getReplaceStr(cids);
            cids = ToIdList(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                string sqlclass = "select distinct classid,cParentid from " + strTable + " where corder <=" + corder + "";
                DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
                if (dtclass.Rows.Count > 0)
                {
                    DataRow[] drs = dtclass.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        cids = cids + "," + drs[i]["classid"];
                        cids += bindDropChildItem(dtclass, drs[i]["classid"].ToString());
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
        /// Unlimited expansion over a caller-named table. getZpedit uses this overload with
        /// zp_class.
        /// </summary>
        public static string getAllclassid(string cids, string strTable)
        {
            cids = NewsCode.getReplaceStr(cids);
            cids = ToIdList(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                string sqlclass = "select distinct classid,cParentid from " + strTable;
                DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
                if (dtclass.Rows.Count > 0)
                {
                    DataRow[] drs = dtclass.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        cids = cids + "," + drs[i]["classid"];
                        cids += bindDropChildItem(dtclass, drs[i]["classid"].ToString());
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
        /// 获取小于当前类别的子集(编辑专用)
        /// </summary>
        /// <param name="cids"></param>
        /// <returns></returns>		
        public static string editgetAllclassid(string cids)
        {
            // Same expansion as getAllclassid(string) over every news_class row, with no level
            // limit.
            cids = NewsCode.getReplaceStr(cids);
            cids = ToIdList(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                string sqlclass = "select distinct classid,cParentid from news_class ";
                DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
                if (dtclass.Rows.Count > 0)
                {
                    DataRow[] drs = dtclass.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        cids = cids + "," + drs[i]["classid"];
                        cids += bindDropChildItem(dtclass, drs[i]["classid"].ToString());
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
        /// Returns ",id" for each child of classid in ascending order, each followed by that
        /// child's own subtree, and recurses until a node has no children. A leaf yields an empty
        /// string. classid is quoted in the DataTable filter expression.
        /// </summary>
        private static string bindDropChildItem(DataTable dt, string classid)
        {
            string result = "";
            DataRow[] subRows = dt.Select("cParentID='" + classid + "'", "classid aSC");
            for (int i = 0; i < subRows.Length; i++)
            {
                result = result + "," + subRows[i]["classid"];
                result += bindDropChildItem(dt, subRows[i]["classid"].ToString());
            }
            return result;
        }
        #endregion
        #region getAllclassname
        //获取所有类
        public static string getAllclassname(string classid)
        {
            // Only the first comma-separated part is used, and a non-numeric part becomes "0"
            // before it is placed in the query.
            string classname = "";
            string[] cid = classid.Split(',');
            classid = cid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string sqlclass = "select top 1 classid,cname,cParentid,corder from news_class where corder >0 and classid=" + classid + "";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            // Builds "id,name" for the class. When its corder is above 1, namebindDropChildItem
            // appends ",id,name" for each ancestor. For example, 57 "C" at level 3 under 12 "B"
            // under 3 "A" at level 1 gives "57,C,12,B,3,A". A class that is missing or has corder
            // 0 or below gives an empty string.
            if (dtclass.Rows.Count > 0 )
            {
                classname = dtclass.Rows[0]["classid"].ToString();
                classname += "," + dtclass.Rows[0]["cname"].ToString();
                // The (int) unboxing cast needs the corder column to come back as an int. Level 1
                // has no ancestors to add.
                if ((int)dtclass.Rows[0]["corder"] > 1)
                {
                    classname += namebindDropChildItem(dtclass.Rows[0]["cParentid"].ToString(),"news_class");
                }
            }
            // The assembled chain goes through getReplaceStr before it is returned.
            classname = NewsCode.getReplaceStr(classname);
            return classname;
        }
        /// <summary>
        /// Same id and name chain as getAllclassname(string), with the start row and every ancestor
        /// read from strTable.
        /// </summary>
        public static string getAllclassname(string classid, string strTable)
        {
            string classname = "";
            string[] cid = classid.Split(',');
            classid = cid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string sqlclass = "select top 1 classid,cname,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            if (dtclass.Rows.Count > 0)
            {
                classname = dtclass.Rows[0]["classid"].ToString();
                classname += "," + dtclass.Rows[0]["cname"].ToString();
                if ((int)dtclass.Rows[0]["corder"] > 1)
                {
                    classname += namebindDropChildItem(dtclass.Rows[0]["cParentid"].ToString(), strTable);
                }
            }
            classname = NewsCode.getReplaceStr(classname);
            return classname;
        }
        /// <summary>
        /// 搜索结果获取歪分类
        /// </summary>
        /// <returns></returns>
        public static string newsidgetAllclassname(string classid)
        {
            // Treats the argument as a newsid despite its name. It reads the article's forclassid
            // from view_news for the current WebIdValue, then builds the same id and name chain as
            // getAllclassname from that class. No matching article gives an empty string.
            string classname = "";
            string sqlclass = "select top 1 forclassid from view_news where newsid='" + EscapeSqlString(classid) + "' and forgroupid = " + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            if (dtclass.Rows.Count > 0)
            {
                // forclassid is placed into the query text as it was read from view_news.
                string sqlclass2 = "select top 1 classid,cname,cParentid,corder from news_class where corder >0 and classid=" + dtclass.Rows[0]["forclassid"].ToString() + "";
                DataTable dtclass2 = DbHelperSQL.Query(sqlclass2).Tables[0];
                if (dtclass2.Rows.Count > 0)
                {
                    classname = dtclass2.Rows[0]["classid"].ToString();
                    classname += "," + dtclass2.Rows[0]["cname"].ToString();
                    if ((int)dtclass2.Rows[0]["corder"] > 1)
                    {
                        classname += namebindDropChildItem(dtclass2.Rows[0]["cParentid"].ToString(), "news_class");
                    }
                }
            }
            classname = NewsCode.getReplaceStr(classname);
            return classname;
        }
        //绑定下级类别 以便于获取值
        private static string namebindDropChildItem(string classid,string strTable)
        {
            // Takes one step per call toward level 1. It returns ",id,name" for classid and
            // recurses into that row's parent while its corder is above 1. An unknown id, or one
            // with corder 0 or below, ends the chain with an empty string.
            string result = "";
            string sqlclass = string.Empty;
            sqlclass = "select top 1 classid,cname,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            if (dtclass.Rows.Count > 0)
            {
                result = "," + dtclass.Rows[0]["classid"].ToString();
                result += "," + dtclass.Rows[0]["cname"].ToString();
                if ((int)dtclass.Rows[0]["corder"] > 1)
                {
                    result += namebindDropChildItem(dtclass.Rows[0]["cParentid"].ToString(), strTable);
                }
            }
            return result;
        }
        #endregion
        #region getParentID
        /// <summary>
        /// getParentID
        /// </summary>
        /// <returns></returns>
        public static string getParentID(string classid, string corder)
        {
            // Returns the ancestor of classid, or classid itself, that sits at level corder. Only
            // the first comma-separated id is used, and a non-numeric one is looked up as "0".
            string result = "";
            string[] cid = classid.Split(',');
            classid = cid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string sqlclass = "select top 1 classid,cParentid,corder from news_class where corder >0 and classid=" + classid + "";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            if (dtclass.Rows.Count > 0)
            {
                // A requested level shallower than the class's own level sends the walk to the
                // parent, and an equal level returns the class itself. For a class at level 4
                // under 12 (level 3) under 3 (level 2), asking for "2" returns "3". A deeper
                // request leaves the result empty. corder must parse as an int or int.Parse
                // throws.
                if (int.Parse(corder) < int.Parse(dtclass.Rows[0]["corder"].ToString()))
                {
                    result = ParentIDChildItem(dtclass.Rows[0]["cParentid"].ToString(), "news_class", corder);
                }
                else if (int.Parse(corder) == int.Parse(dtclass.Rows[0]["corder"].ToString()))
                {
                    result = dtclass.Rows[0]["classid"].ToString();
                }
            }
            // An empty result, for a missing class or one deeper than the requested level, is also
            // passed through getReplaceStr.
            result = NewsCode.getReplaceStr(result);
            return result;
        }
        /// <summary>
        /// Same level search over a caller-named table. Addzpclasslink and Addcountylink rely on
        /// this overload to fill their level columns.
        /// </summary>
        public static string getParentID(string classid, string strTable, string corder)
        {
            string result = "";
            string[] cid = classid.Split(',');
            classid = cid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string sqlclass = "select top 1 classid,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            if (dtclass.Rows.Count > 0)
            {
                if (int.Parse(corder) < int.Parse(dtclass.Rows[0]["corder"].ToString()))
                {
                    result = ParentIDChildItem(dtclass.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(dtclass.Rows[0]["corder"].ToString()))
                {
                    result = dtclass.Rows[0]["classid"].ToString();
                }
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        //绑定下级类别 以便于获取值
        private static string ParentIDChildItem(string classid,string strTable, string corder)
        {
            // Recursive step of getParentID, repeating the same comparison at each ancestor. A
            // missing parent, or one with corder 0 or below, returns empty. So does a jump past
            // the wanted level, such as asking for level 3 when the chain goes from level 4
            // straight to level 2.
            string result = "";
            string sqlclass = string.Empty;
            sqlclass = "select top 1 classid,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            if (dtclass.Rows.Count > 0)
            {
                if (int.Parse(corder) < int.Parse(dtclass.Rows[0]["corder"].ToString()))
                {
                    result = ParentIDChildItem(dtclass.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(dtclass.Rows[0]["corder"].ToString()))
                {
                    result = dtclass.Rows[0]["classid"].ToString();
                }
            }
            return result;
        }
        #endregion
        #region getcnameforclassid
        /// <summary>
        /// 获取类别
        /// </summary>
        public static string getcnameforclassid(string classid)
        {
            // Returns the cName values for the listed ids, comma-joined in the order the server
            // returns them rather than the input order. ToIdList drops the non-integer parts, and
            // input with none queries "in(0)".
            string cname = string.Empty;
            classid = NewsCode.getReplaceStr(classid);
            if (classid != "")
            {
                string sql = "select cname FROM news_class where classid in(" + ToIdList(classid) + ")";
                DataTable dt = DbHelperSQL.Query(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each name gets a trailing comma. The getReplaceStr call after the loop
                        // receives the string with that last comma.
                        cname += dt.Rows[i]["cname"].ToString();
                        cname += ",";
                    }
                }
                cname = NewsCode.getReplaceStr(cname);
            }
            return cname;
        }
        public static string getcnameforclassid(string classid, string strTable)
        {
            // Same name lookup against a caller-named table.
            string cname = string.Empty;
            classid = NewsCode.getReplaceStr(classid);
            if (classid != "")
            {
                string sql = "select cname FROM " + strTable + " where classid in(" + ToIdList(classid) + ")";
                DataTable dt = DbHelperSQL.Query(sql).Tables[0];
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
        /// 获取logo
        /// </summary>
        public static string getclogoforclassid(string classid, string strTable)
        {
            string clogo = string.Empty;
            string sql = string.Empty;
            // An empty classid becomes 0. Any other text must parse as an int, or int.Parse throws
            // a FormatException before the query runs.
            int intclassid = classid != string.Empty ? int.Parse(classid) : 0;
            sql = "select top 1 clogo FROM " + strTable + " where classid=" + intclassid + "";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            // Returns an empty string when no row matches.
            if (dt.Rows.Count > 0)
            {
                clogo = dt.Rows[0]["clogo"].ToString();
            }
            return clogo;
        }
        /// <summary>
        /// 获取专区职类完整链接
        /// </summary>
        /// <param name="zpClassID"></param>
        /// <param name="number">层级</param>
        /// <returns></returns>
        public static string getAllzpclassnameforzpclassid(string zpClassID, string number)
        {
            string zpClassname = string.Empty;
            if (zpClassID != "")
            {
                DataTable dt = new DataTable();
                // One zp_classlink row supplies, through subqueries on zp_class, the names for its
                // xsid, genealid, branchid and cliqueid. An id with no zp_class row gives a null
                // name, which ToString turns into an empty string.
                dt = DbHelperSQL.Query("select top 1 (select top 1 cName from zp_class where classid=xsid) as xsname,(select top 1 cName from zp_class where classid=genealid) as genealname,(select top 1 cName from zp_class where classid=branchid) as branchname,(select top 1 cName from zp_class where classid=cliqueid) as cliquename from zp_classlink  where classid='" + EscapeSqlString(zpClassID) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string xsname = dt.Rows[0]["xsname"].ToString();
                    // Appends 氏 to the level-1 name unless that name is empty or already ends with
                    // it.
                    xsname = xsname != "" && xsname.Substring(xsname.Length - 1, 1) != "氏" ? xsname + "氏" : xsname;
                    // number chooses the output. "1" to "4" give one name, "12" joins levels 1 and
                    // 2 with no space, and "23", "34" and "234" join with spaces. Any other value,
                    // including an empty one, gives all four names with spaces. With names G and
                    // B, "23" gives "G B". No link row gives an empty string.
                    switch (number)
                    {
                        case "1":
                            zpClassname = xsname;
                            break;
                        case "2":
                            zpClassname = dt.Rows[0]["genealname"].ToString();
                            break;
                        case "3":
                            zpClassname = dt.Rows[0]["branchname"].ToString();
                            break;
                        case "4":
                            zpClassname = dt.Rows[0]["cliquename"].ToString();
                            break;
                        case "12":
                            zpClassname = xsname + dt.Rows[0]["genealname"].ToString();
                            break;
                        case "234":
                            zpClassname = dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString() + " " + dt.Rows[0]["cliquename"].ToString();
                            break;
                        case "23":
                            zpClassname = dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString();
                            break;
                        case "34":
                            zpClassname = dt.Rows[0]["branchname"].ToString() + " " + dt.Rows[0]["cliquename"].ToString();
                            break;
                        default:
                            zpClassname = xsname + " " + dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString() + " " + dt.Rows[0]["cliquename"].ToString();
                            break;
                    }
                }
            }
            return zpClassname;
        }

        public static string getAllzpclassIDforzpclassid(string zpClassID, string number)
        {
            string zpClassname = string.Empty;
            if (zpClassID != "")
            {
                DataTable dt = new DataTable();
                // Reads the stored ids instead of names. "0" gives abcID, "1" to "4" give xsID
                // through cliqueID, and any other number returns zpClassID unchanged. A missing
                // link row or an empty zpClassID gives an empty string.
                dt = DbHelperSQL.Query("select top 1 * from zp_classlink  where classid='" + EscapeSqlString(zpClassID) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    switch (number)
                    {
                        case "0":
                            zpClassname = dt.Rows[0]["abcID"].ToString();
                            break;
                        case "1":
                            zpClassname = dt.Rows[0]["xsID"].ToString();
                            break;
                        case "2":
                            zpClassname = dt.Rows[0]["genealID"].ToString();
                            break;
                        case "3":
                            zpClassname = dt.Rows[0]["branchID"].ToString();
                            break;
                        case "4":
                            zpClassname = dt.Rows[0]["cliqueID"].ToString();
                            break;
                        default:
                            zpClassname = zpClassID;
                            break;
                    }
                }
            }
            return zpClassname;
        }
        /// <summary>
        /// 获取类排序
        /// </summary>
        public static string getcorderforclassid(string classid, string strTable)
        {
            // Defaults to "0" when the row is missing or corder is null or empty. An empty classid
            // is looked up as "0".
            string corder = "0";
            string sql = string.Empty;
            classid = classid != "" ? classid : "0";
            // classid is compared as a quoted literal with its single quotes doubled.
            sql = "select top 1 corder FROM " + strTable + " where classid='" + EscapeSqlString(classid) + "'";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["corder"] != System.DBNull.Value && dt.Rows[0]["corder"].ToString() != "")
            {
                corder = dt.Rows[0]["corder"].ToString();
            }
            return corder;
        }

        /// <summary>
        /// 获取父ID
        /// </summary>
        public static string getParentIDforclassid(string classid, string strTable)
        {
            string cParentID = string.Empty;
            string sql = string.Empty;
            // An empty classid becomes 0. Other text must parse as an int, or int.Parse throws.
            int intclassid = classid != string.Empty ? int.Parse(classid) : 0;
            sql = "select top 1 cParentID FROM " + strTable + " where classid=" + intclassid + "";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            // A parent that is null, empty or 0 comes back as an empty string, the same as a class
            // that is not found. Callers cannot tell a level-1 class from a missing one by this
            // result.
            if (dt.Rows.Count > 0 && dt.Rows[0]["cParentID"] != System.DBNull.Value && dt.Rows[0]["cParentID"].ToString() != "" && dt.Rows[0]["cParentID"].ToString() != "0")
            {
                cParentID = dt.Rows[0]["cParentID"].ToString();
            }
            return cParentID;
        }

        public static bool getZpedit(string zpClass, string province)
        {
            // Expands province to its whole subtree in zp_class. Both lists are then wrapped in
            // commas so that IndexOf matches whole ids only. With ",3,12,57,", the class "57"
            // matches as ",57," while "5" does not. An empty or non-numeric province expands to
            // "0".
            string zpall = getAllclassid(province, "zp_class");
            zpall = "," + zpall + ",";
            zpClass = "," + zpClass + ",";
            // A zpClass holding several ids matches only when they appear together, in the same
            // order, in the expanded list.
            if (zpall.IndexOf(zpClass) != -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
        #region 与抓取相关
        //获取classid
        public static string getclassidforwebname(string cname,string strTable)
        {
            // Looks up the class by an exact cname match. With duplicate names, top 1 takes
            // whichever row the server returns first. The result is an empty string when there is
            // no match or the classid is null.
            string result = "";
            string sqlclass = "select top 1 classid FROM " + strTable + " where cname='" + EscapeSqlString(cname) + "'";
            DataTable dtclass = DbHelperSQL.Query(sqlclass).Tables[0];
            if (dtclass.Rows.Count > 0&&dtclass.Rows[0]["classid"]!=System.DBNull.Value)
            {
                result =dtclass.Rows[0]["classid"].ToString();
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal. Null
        /// is returned as null.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only the parts that parse as int, rejoining
        /// them with commas. For example, " 4, a,09" becomes "4,9". Null returns an empty string,
        /// while non-null input with no integers, including an empty string, returns "0".
        /// </summary>
        private static string ToIdList(string ids)
        {
            StringBuilder list = new StringBuilder();
            if (ids == null)
                return "";
            foreach (string part in ids.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                {
                    if (list.Length > 0)
                        list.Append(',');
                    list.Append(id);
                }
            }
            return list.Length > 0 ? list.ToString() : "0";
        }
    }
}
