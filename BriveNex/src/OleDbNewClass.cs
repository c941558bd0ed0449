/*
 * Maps rows of the category tables to a property bag and runs their SQL through DBAccess; the
 * tables are news_class by default, or any table the caller names that has the same columns.
 * Instance methods copy the properties into positional OleDb parameters and run an insert, update
 * or delete. When the ExistsNewAccessBak flag is set, they run the same statement again on the
 * ConnStringNewsAccessBak connection. Static methods build lists, counts and names, and walk the
 * cParentID tree either down to every descendant or up to the ancestor at a given corder level.
 * The zp_classlink and zp_countylink writers use the upward walk to store each class's ancestor id
 * for every level.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace BriveNex
{
    /// <summary>
    /// 实体类news_class 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class OleDbNewClass
    {
        #region Model

        /// <summary>
        /// Backing fields for one row's columns. Add, Update and their variants read them through
        /// the properties when filling parameters, so every property should be set before those
        /// calls; unset strings stay null and unset ints stay 0.
        /// </summary>
        private int _EntityId;
        private int _classid;
        private string _cname;
        private string _clogo;
        private int _cparentid;
        private string _cotherurl;
        private int _corder;
        private int _cshows;
        private int _WebId;


        public int EntityId
        {
            set { _EntityId = value; }
            get { return _EntityId; }
        }

        public int WebId
        {
            set { _WebId = value; }
            get { return _WebId; }
        }
        /// <summary>
        /// 分类ID
        /// </summary>
        public int classid
        {
            set { _classid = value; }
            get { return _classid; }
        }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string cName
        {
            set { _cname = value; }
            get { return _cname; }
        }
        /// <summary>
        /// 类别标志
        /// </summary>
        public string cLogo
        {
            set { _clogo = value; }
            get { return _clogo; }
        }
        /// <summary>
        /// 父分类ID
        /// </summary>
        public int cParentID
        {
            set { _cparentid = value; }
            get { return _cparentid; }
        }
        /// <summary>
        /// 本栏目外链地址
        /// </summary>
        public string cOtherUrl
        {
            set { _cotherurl = value; }
            get { return _cotherurl; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int cOrder
        {
            set { _corder = value; }
            get { return _corder; }
        }
        /// <summary>
        /// 前台是否显示
        /// </summary>
        public int cshows
        {
            set { _cshows = value; }
            get { return _cshows; }
        }
        #endregion Model
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int classid)
        {
            // Counts news_class rows that have the given classid; turning that count into true or
            // false is left to DBAccess.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news_class ");
            strSql.Append(" where classid=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer)			};
            // The id travels as a parameter, so only the fixed SQL text is built here.
            parameters[0].Value = classid;


            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int classid,string strTable)
        {
            // Same check as the one-argument overload, but against the table named by strTable,
            // which goes into the SQL text as given. Addzpclasslink and Updatezpclasslink call it
            // with zp_classlink to choose between update and insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from " + strTable);
            strSql.Append(" where classid=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer)			};
            parameters[0].Value = classid;


            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts a news_class row with an explicit classid, so the caller must supply an
            // unused id, for example from GetmainID. The column list, the placeholder list and the
            // parameter array must keep the same order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into news_class(");
            strSql.Append("[cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId,@classid)");
            // OleDb binds parameters by position, not by their @ names, so this array must follow
            // the order of the placeholders in the values list.
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@classid", OleDbType.Integer)};
            // Values are copied from the properties at call time; changing a property after Add
            // returns does not affect the stored row.
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            // When the backup flag is set, the same SQL text and parameter array run again on the
            // backup connection, so the backup receives the same row.
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddnoClassid(string strTable)
        {
            // Same insert into the table named by strTable, but classid is left out of both the
            // column list and the parameters, so the classid property is ignored here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + strTable + " ");
            strSql.Append("([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            // The seven parameters match the seven placeholders by position.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            // Mirrors the insert to the backup connection when the flag is set, as Add does.
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(string strTable)
        {
            // Same as Add() except that the target table is strTable; classid still comes from the
            // classid property, so it must be unused in that table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into "+strTable+" ");
            strSql.Append("([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[WebId],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@WebId,@classid)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@classid", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;
            // Runs on the main connection first, then on the backup when ExistsNewAccessBak is
            // true.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Addzpclasslink(int classid)
        {
            // Writes one zp_classlink row for the classid argument. If a row already exists it is
            // updated, otherwise one is inserted; the choice decides which SQL text is built here.
            StringBuilder strSql = new StringBuilder();
            // The existence check and the write run as separate statements.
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
            // The array is filled in insert order, with classid first; the update branch moves
            // classid to the end further down.
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer),
					new OleDbParameter("@xsID", OleDbType.Integer),
					new OleDbParameter("@genealID", OleDbType.Integer),
					new OleDbParameter("@branchID", OleDbType.Integer),
					new OleDbParameter("@cliqueID", OleDbType.Integer),
					new OleDbParameter("@abcID", OleDbType.Integer)};
            // Uses the classid argument, not the classid property.
            parameters[0].Value = classid;
            // Each level value is the zp_class ancestor of classid (the class itself included)
            // whose corder equals the given level, found by getParentID. An empty or non-numeric
            // result becomes 0. Example: class 9 at level 3, under 4 at level 2, under 1 at level
            // 1, gives xsID 4, genealID 9, branchID 0, cliqueID 0 and abcID 1.
            parameters[1].Value = getParentID(classid.ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "2")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "2")) : 0;
            // getParentID can be called up to three times for one value, and each call runs its
            // own queries.
            parameters[2].Value = getParentID(classid.ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "3")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "3")) : 0;
            parameters[3].Value = getParentID(classid.ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "4")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "4")) : 0;
            parameters[4].Value = getParentID(classid.ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "5")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "5")) : 0;
            // abcID takes the level-1 ancestor, which is the root of the class's chain.
            parameters[5].Value = getParentID(classid.ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "1")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "1")) : 0;
            // The update text lists xsID, genealID, branchID, cliqueID and abcID, then classid in
            // the where clause. Because OleDb binds by position, the array is rebuilt into that
            // order; otherwise the where clause would receive the abcID value.
            if (strSql.ToString().StartsWith("update"))
            {
                parameters = new OleDbParameter[] { parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[0] };
            }
            // The same final text and array go to both connections, so the reordering applies to
            // the backup as well.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public void Updatezpclasslink()
        {
            // Rebuilds the link row for every distinct classid in zp_class with corder above 0,
            // one upsert per class, using the same steps as Addzpclasslink.
            string sqlstrTable = "select distinct classid FROM zp_class where  corder >0 ";
            // Only the first table of the returned DataSet is read; with no rows, nothing is
            // written.
            DataSet ds = DBAccess.Query(sqlstrTable);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    StringBuilder strSql = new StringBuilder();
                    // classid is parsed from the row's text. A non-integer value throws
                    // FormatException and stops the loop, leaving the earlier rows already
                    // written.
                    if (Exists(int.Parse(ds.Tables[0].Rows[i]["classid"].ToString()), "zp_classlink"))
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
                    // A new array is built for each class, so parameter objects are never shared
                    // between iterations.
                    OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer),
					new OleDbParameter("@xsID", OleDbType.Integer),
					new OleDbParameter("@genealID", OleDbType.Integer),
					new OleDbParameter("@branchID", OleDbType.Integer),
					new OleDbParameter("@cliqueID", OleDbType.Integer),
					new OleDbParameter("@abcID", OleDbType.Integer)};
                    parameters[0].Value = int.Parse(ds.Tables[0].Rows[i]["classid"].ToString());
                    // Same level lookups as Addzpclasslink: levels 2, 3, 4 and 5 fill xsID to
                    // cliqueID, and level 1 fills abcID. A missing or non-numeric ancestor gives
                    // 0.
                    parameters[1].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2")) : 0;
                    parameters[2].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3")) : 0;
                    parameters[3].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4")) : 0;
                    parameters[4].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5")) : 0;
                    parameters[5].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1")) : 0;
                    // Moves classid to the last position for the update text, as in
                    // Addzpclasslink.
                    if (strSql.ToString().StartsWith("update"))
                    {
                        parameters = new OleDbParameter[] { parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[0] };
                    }
                    // Each class is written to the main connection, and to the backup when the
                    // flag is set, before the next class is read.
                    DBAccess.ExecuteSql(strSql.ToString(), parameters);
                    if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
                    {
                        DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
                    }
                }
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public void Addcountylink()
        {
            // Picks only countyclass classes with corder above 0 that have no zp_countylink row
            // yet. Running this again inserts only newly added classes and never updates links
            // that already exist.
            string sqlstrTable = "select distinct classid FROM countyclass where  corder >0 and classid not in (select classid from zp_countylink)";
            DataSet ds = DBAccess.Query(sqlstrTable);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Always an insert, because the query above has already excluded linked
                    // classes.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into zp_countylink(");
                    strSql.Append("[classid],[stateID],[cityID],[counID])");
                    strSql.Append(" values (");
                    strSql.Append("@classid,@stateID,@cityID,@counID)");
                    OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer),
					new OleDbParameter("@stateID", OleDbType.Integer),
					new OleDbParameter("@cityID", OleDbType.Integer),
					new OleDbParameter("@counID", OleDbType.Integer)
                                                  };
                    // Parsing the classid text throws on non-integer values, which stops the loop
                    // midway.
                    parameters[0].Value = int.Parse(ds.Tables[0].Rows[i]["classid"].ToString());
                    // stateID, cityID and counID are the countyclass ancestors at levels 1, 2 and
                    // 3. A class at level 2 gets its level-1 parent, itself, and 0 for counID.
                    parameters[1].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1")) : 0;
                    parameters[2].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2")) : 0;
                    parameters[3].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3")) : 0;
                    // The parameters are already in placeholder order, so no reordering is needed.
                    DBAccess.ExecuteSql(strSql.ToString(), parameters);
                    if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
                    {
                        DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
                    }
                }
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public void Update()
        {
            // Rewrites every editable column of the news_class row matched by the classid
            // property. classid appears only in the where clause, so it cannot be changed here.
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
            // classid comes last because its placeholder in the where clause comes last, which
            // matches OleDb's positional binding.
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@classid", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;

            // Nothing here checks whether a row matched the classid.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public void Update(string strTable)
        {
            // Same update against the table named by strTable, also mirrored to the backup when
            // the flag is set.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update "+strTable+" set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[cLogo]=@cLogo,");
            strSql.Append("[cParentID]=@cParentID,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[cOrder]=@cOrder,");
            strSql.Append("[cshows]=@cshows,");
            strSql.Append("[WebId]=@WebId");
            strSql.Append(" where classid=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@classid", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = classid;

            // Parameter order matches the placeholder order, with classid last.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid)
        {

            // Deletes by the classid argument and ignores the instance's properties. Rows whose
            // cParentID points at this classid are left as they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from news_class ");
            strSql.Append(" where classid=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer)			};
            parameters[0].Value = classid;

            // Runs on the main connection, then on the backup when ExistsNewAccessBak is true.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid,string strTable)
        {

            // Same delete against strTable, with the column name bracketed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + strTable);
            strSql.Append(" where [classid]=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer)			};
            parameters[0].Value = classid;

            // Also mirrored to the backup connection when the flag is set.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 获最大ID
        /// </summary>
        public static int GetmainID()
        {
            // Returns one more than the highest classid, or 1 when no usable top row exists.
            int ID = 1;
            // "top 1 ... order by classid desc" returns the single highest id.
            DataTable dt = DBAccess.Query("select top 1 classid from news_class order by classid desc").Tables[0];
            DataTable bakdt = new DataTable();
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                // With the backup flag set, the backup's highest classid is read too, so the new
                // id is free in both stores.
                bakdt = DBAccess.Query("select top 1 classid from news_class order by classid desc", DbHelper.ConnString.Instance.ConnStringNewsAccessBak).Tables[0];
            }
            // Example: a main top of 12 and a backup top of 15 give 16; a main top of 20 and a
            // backup top of 15 give 21. If the main table is empty, or its top value is null or
            // fails PageValidate.IsNumber, the result is 1 and the backup value is not consulted.
            if (dt.Rows.Count > 0 && dt.Rows[0]["classid"] != DBNull.Value && PageValidate.IsNumber(dt.Rows[0]["classid"].ToString()))
            {
                if (DbHelper.ConnString.Instance.ExistsNewAccessBak && bakdt.Rows.Count > 0)
                {
                    // The larger of the two tops is kept; when they are equal, the main value is
                    // used.
                    ID = int.Parse(dt.Rows[0]["classid"].ToString()) >= int.Parse(bakdt.Rows[0]["classid"].ToString()) ? int.Parse(dt.Rows[0]["classid"].ToString()) : int.Parse(bakdt.Rows[0]["classid"].ToString());
                }
                else
                {
                    ID = int.Parse(dt.Rows[0]["classid"].ToString());
                }
                // The increment is applied only after a usable maximum was found, so the starting
                // 1 is returned unchanged otherwise.
                ID += 1;
            }
            return ID;
        }

        /// <summary>
        /// 获最大ID
        /// </summary>
        public static int GetmainID(string strTable)
        {
            // Same maximum-plus-one rule over the table named by strTable, checking both
            // connections when the backup flag is set.
            int ID = 1;
            DataTable dt = DBAccess.Query("select top 1 classid from " + strTable + " order by classid desc").Tables[0];
            DataTable bakdt = new DataTable();
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                bakdt = DBAccess.Query("select top 1 classid from " + strTable + " order by classid desc", DbHelper.ConnString.Instance.ConnStringNewsAccessBak).Tables[0];
            }
            // Example: if the main table is empty, the result is 1 even if the backup table has
            // rows.
            if (dt.Rows.Count > 0 && dt.Rows[0]["classid"] != DBNull.Value && PageValidate.IsNumber(dt.Rows[0]["classid"].ToString()))
            {
                if (DbHelper.ConnString.Instance.ExistsNewAccessBak && bakdt.Rows.Count > 0)
                {
                    ID = int.Parse(dt.Rows[0]["classid"].ToString()) >= int.Parse(bakdt.Rows[0]["classid"].ToString()) ? int.Parse(dt.Rows[0]["classid"].ToString()) : int.Parse(bakdt.Rows[0]["classid"].ToString());
                }
                else
                {
                    ID = int.Parse(dt.Rows[0]["classid"].ToString());
                }
                ID += 1;
            }
            return ID;
        }
        //===生成添加修改删除语句结束==============================================
        //--------------------------------------------------------------------
        //以下为数据库调用

        /// <summary>
        /// 得到数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // strWhere is appended straight after "where cshows>0 ", so it must start with its own
            // connector. For example, " and cParentID=3" gives "... where cshows>0  and
            // cParentID=3 and cOrder>0  order by cOrder,cshows ASC".
            StringBuilder strSql = new StringBuilder();
            // pcname is the parent's cName from a correlated subquery on the same table; it is
            // null for rows whose cParentID matches no classid, such as top-level rows.
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM news_class as a  where   a.classid= news_class.cParentID) as pcname ");
            strSql.Append(" FROM news_class ");
            strSql.Append(" where cshows>0 ");
            // Calling Trim on a null strWhere throws NullReferenceException, so callers pass ""
            // when they want no filter.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Only shown rows (cshows above 0) with cOrder above 0 are listed, ordered by level
            // and then by cshows.
            strSql.Append(" and cOrder>0 ");
            strSql.Append(" order by cOrder,cshows ASC");            

            return DBAccess.Query(strSql.ToString());
            
        }
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTable)
        {
            // Same list over strTable, with the parent-name subquery aliased against that table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
            strSql.Append(" FROM " + strTable + " ");
            strSql.Append(" where cshows>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" and cOrder>0 ");
            strSql.Append(" order by cOrder,cshows ASC");

            return DBAccess.Query(strSql.ToString());
        }
        public static DataSet editGetList(string strWhere)
        {
            // Unlike GetList, this includes rows with cshows 0 or below; only cOrder above 0 is
            // required. strWhere again needs a leading connector.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM news_class as a  where   a.classid= news_class.cParentID) as pcname ");
            strSql.Append(" FROM news_class ");
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");

            return DBAccess.Query(strSql.ToString());

        }
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public static DataSet editGetList(string strWhere, string strTable)
        {
            // Same unfiltered-by-cshows list over strTable.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
            strSql.Append(" FROM " + strTable + " ");
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");

            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到数据列表
        /// </summary>
        public static DataSet editGetList(string strWhere, string strTable, string strTop)
        {
            // Returns the first strTop rows without an order by, so which rows come back depends
            // on the database. strTop goes into the SQL text as given and must be a count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + strTop);
            strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid=" + strTable + ".cParentID ) as pcname ");
            strSql.Append(" FROM " + strTable + " ");
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到数据列表
        /// </summary>
        public static DataSet GetDistinctList(string strWhere, string strTable)
        {
            // Lists distinct classid and cName pairs with cshows 0 or above, sorted by classid.
            // strWhere needs its own leading connector.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DISTINCT [classid],[cName] ");
            strSql.Append(" FROM " + strTable + " ");
            strSql.Append(" where cshows>=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by classid ASC");

            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTable,string strTop)
        {
            // Returns the top strTop shown rows ordered by cOrder and then cshows. Here strWhere
            // comes before the order by, and no cOrder filter is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + strTop );
            strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where classid=" + strTable + ".cParentID ) as pcname ");
            strSql.Append(" FROM " + strTable + " ");
            strSql.Append(" where cshows>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString());
        }

        public static DataSet GeteditList(string strWhere,string forgroupid)
        {
            // Limits the list to the subtree rooted at the ids that SysInfo.getNewClassParentID
            // returns for forgroupid.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM news_class as a  where  a.classid= news_class.cParentID) as pcname ");
            strSql.Append(" FROM news_class ");
            // getAllclassid expands those roots to all their descendants, and getIdList keeps only
            // integer entries. An empty result becomes "0", so the in list is never empty and then
            // matches only classid 0.
            string classids = getIdList(getAllclassid(SysInfo.getNewClassParentID(forgroupid)));
            strSql.Append(" where classid in(" + (string.IsNullOrEmpty(classids) ? "0" : classids) + ") ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");

            return DBAccess.Query(strSql.ToString());
        }

        public static int GetCount(string strWhere)
        {
            // Counts news_class rows with classid above 0, plus the caller's filter, which must
            // start with a connector such as " and ".
            int getcount = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM news_class ");
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }

            // The count is produced by DBAccess.ExecuteCount from the built text.
            getcount = DBAccess.ExecuteCount(strSql.ToString());

            return getcount;
        }
        public static int GetCount(string strWhere,string strTable)
        {
            // Same count over the table named by strTable.
            int getcount = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM " + strTable + " ");
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }

            getcount = DBAccess.ExecuteCount(strSql.ToString());

            return getcount;
        }

        #region 父子资料处理
        /// <param name="cids">当前所有与父类所有子类的类别编号,如果是树图则要多选与能选择这父辈类的级数范围名称如1,2,3,4,5等</param>
        public static string getAllclassid(string cids)
        {
            // cids is a comma list of root ids; it passes through NewsCode.getReplaceStr both
            // before and after the walk.
            cids = NewsCode.getReplaceStr(cids);
            // An empty, null or "0" value skips the queries and yields "0".
            if (cids != "" && cids != null && cids != "0")
            {
                string strTable = "select distinct classid,cParentid from news_class";
                // The whole id/parent table is loaded once, and the tree walk then runs in memory
                // through DataTable.Select, so the number of queries does not grow with tree
                // depth.
                DataTable dt = DBAccess.Query(strTable).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Direct children of any listed root are taken in ascending classid order,
                    // each followed by all of its own descendants, depth first. Example: root "3",
                    // with 5 and 8 under 3 and 7 under 5, gives "3,5,7,8".
                    DataRow[] rows = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int j = 0; j < rows.Length; j++)
                    {
                        cids = cids + "," + rows[j]["classid"].ToString();
                        cids += bindDropChildItem(dt, rows[j]["classid"].ToString());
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

        public static string getAllclassid(string cids,int corder)
        {
            // Same expansion, but only rows with corder at or below the given level are loaded, so
            // the walk stops at that depth. With corder 2, a level-3 child is never added.
            cids = NewsCode.getReplaceStr(cids);
            if (cids != "" && cids != null && cids != "0")
            {
                string strTable = "select distinct classid,cParentid from news_class where corder <="+corder+"";
                DataTable dt = DBAccess.Query(strTable).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] rows = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int j = 0; j < rows.Length; j++)
                    {
                        cids = cids + "," + rows[j]["classid"].ToString();
                        cids += bindDropChildItem(dt, rows[j]["classid"].ToString());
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

        public static string getAllclassid(string cids,string strTable, int corder)
        {
            // Same level-limited expansion over the table named by strTable.
            cids = NewsCode.getReplaceStr(cids);
            if (cids != "" && cids != null && cids != "0")
            {
                string sqlstrTable = "select distinct classid,cParentid from " + strTable + " where corder <=" + corder + "";
                DataTable dt = DBAccess.Query(sqlstrTable).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] rows = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int j = 0; j < rows.Length; j++)
                    {
                        cids = cids + "," + rows[j]["classid"].ToString();
                        cids += bindDropChildItem(dt, rows[j]["classid"].ToString());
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

        public static string getAllclassid(string cids, string strTable)
        {
            // Same full expansion over strTable; getZpedit calls it with zp_class.
            cids = NewsCode.getReplaceStr(cids);
            if (cids != "" && cids != null && cids != "0")
            {
                string sqlstrTable = "select distinct classid,cParentid from " + strTable + "";
                DataTable dt = DBAccess.Query(sqlstrTable).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] rows = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int j = 0; j < rows.Length; j++)
                    {
                        cids = cids + "," + rows[j]["classid"].ToString();
                        cids += bindDropChildItem(dt, rows[j]["classid"].ToString());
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

        public static string editgetAllclassid(string cids)
        {
            // Same steps as getAllclassid(string) over news_class.
            cids = NewsCode.getReplaceStr(cids);
            if (cids != "" && cids != null && cids != "0")
            {
                string strTable = "select distinct classid,cParentid from news_class ";
                DataTable dt = DBAccess.Query(strTable).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] rows = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int j = 0; j < rows.Length; j++)
                    {
                        cids = cids + "," + rows[j]["classid"].ToString();
                        cids += bindDropChildItem(dt, rows[j]["classid"].ToString());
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
        /// 捆绑子类ID
        /// </summary>
        private static string bindDropChildItem(DataTable dt, string classid)
        {
            // Returns ",id" for every descendant of classid found in dt, with children in
            // ascending order and each one followed immediately by its own subtree. A leaf returns
            // "".
            string back = "";
            // The id is quoted as a string literal in the filter expression, and DataTable.Select
            // compares it against the cParentID column values.
            DataRow[] rows = dt.Select("cParentID='" + classid + "'", "classid aSC");
            for (int i = 0; i < rows.Length; i++)
            {
                back = back + "," + rows[i]["classid"].ToString();
                // Each level of the recursion runs one in-memory Select and no database query.
                back += bindDropChildItem(dt, rows[i]["classid"].ToString());
            }
            return back;
        }

        #endregion 父子资料处理

        #region  通过父子关系分类ID号获取分类名称处理
        ///<summary>
        ///通过父子关系分类ID号获取分类名称处理
        ///</summary>
        public static string getAllclassname(string classid)
        {
            // Only the first entry of a comma list is used; if it fails PageValidate.IsNumber, it
            // is replaced by "0".
            string back = "";
            string[] arrclassid = classid.Split(',');
            classid = arrclassid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            // Only classes with corder above 0 are found; an unmatched id leaves the result empty
            // before the final getReplaceStr.
            string strTable = "select top 1 classid,cname,cParentid,corder from news_class where corder >0 and classid=" + classid + "";
            DataTable classdt = DBAccess.Query(strTable).Tables[0];
            if (classdt.Rows.Count > 0)
            {
                // The class comes first, then its ancestors nearest first, as id,name pairs.
                // Example: 9 "C" at level 3, under 4 "B" at level 2, under 1 "A" at level 1, gives
                // "9,C,4,B,1,A".
                back = classdt.Rows[0]["classid"].ToString();
                back = back + "," + classdt.Rows[0]["cname"].ToString();
                // The (int) cast unboxes corder, so the column must come back as a 32-bit integer
                // or the cast throws InvalidCastException. A level of 1 ends the climb.
                if ((int)classdt.Rows[0]["corder"] > 1)
                {
                    back += namebindDropChildItem(classdt.Rows[0]["cParentid"].ToString(), "news_class");
                }
            }
            back = NewsCode.getReplaceStr(back);
            return back;
        }
        public static string getAllclassname(string classid, string strTable)
        {
            // Same chain over the table named by strTable.
            string back = "";
            string[] arrclassid = classid.Split(',');
            classid = arrclassid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string sqlstrTable = "select top 1 classid,cname,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable classdt = DBAccess.Query(sqlstrTable).Tables[0];
            if (classdt.Rows.Count > 0)
            {
                back = classdt.Rows[0]["classid"].ToString();
                back = back + "," + classdt.Rows[0]["cname"].ToString();
                if ((int)classdt.Rows[0]["corder"] > 1)
                {
                    back += namebindDropChildItem(classdt.Rows[0]["cParentid"].ToString(), strTable);
                }
            }
            back = NewsCode.getReplaceStr(back);
            return back;
        }
        /// <summary>
        /// 通过父子关系获取文章分类ID号
        /// </summary>
        public static string newsidgetAllclassname(string classid)
        {
            // Finds the news item whose newsid equals the argument, with quotes doubled, within
            // the current WebIdValue site. It then builds the same id,name chain as
            // getAllclassname for that item's forclassid.
            string back = "";
            string strnewsTable = "select top 1 forclassid from view_news where newsid='" + getSafeSqlStr(classid) + "' and forgroupid = " + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable newsdt = DBAccess.Query(strnewsTable).Tables[0];
            if (newsdt.Rows.Count > 0)
            {
                string strTable = "select top 1 classid,cname,cParentid,corder from news_class where corder >0 and classid=" + newsdt.Rows[0]["forclassid"].ToString() + "";
                DataTable classdt = DBAccess.Query(strTable).Tables[0];
                if (classdt.Rows.Count > 0)
                {
                    back = classdt.Rows[0]["classid"].ToString();
                    back = back + "," + classdt.Rows[0]["cname"].ToString();
                    // The climb continues through namebindDropChildItem only when the item's class
                    // is below level 1.
                    if ((int)classdt.Rows[0]["corder"] > 1)
                    {
                        back += namebindDropChildItem(classdt.Rows[0]["cParentid"].ToString(), "news_class");
                    }
                }
            }
            back = NewsCode.getReplaceStr(back);
            return back;
        }
        /// <summary>
        /// 捆绑父名称
        /// </summary>
        private static string namebindDropChildItem(string classid,string strTable)
        {
            // Returns ",id,name" for classid, followed by its parent's pair, recursively, while
            // the row's corder is above 1. A missing row, or one with corder 0, ends the chain
            // with "".
            string back = "";
            string strnewsTable = string.Empty;
            strnewsTable = "select top 1 classid,cname,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable classdt = DBAccess.Query(strnewsTable).Tables[0];
            if (classdt.Rows.Count > 0)
            {
                back = "," + classdt.Rows[0]["classid"].ToString();
                back = back + "," + classdt.Rows[0]["cname"].ToString();
                // Each step runs one query, so the number of queries equals the depth of the
                // chain.
                if ((int)classdt.Rows[0]["corder"] > 1)
                {
                    back += namebindDropChildItem(classdt.Rows[0]["cParentid"].ToString(), strTable);
                }
            }
            return back;
        }
        #endregion  通过父子关系分类ID号获取分类名称处理

        #region  通过父子关系分类ID号获取分类级次关系的父ID处理
        ///<summary>
        ///通过父子关系分类ID号获取分类级次关系的父ID处理
        ///</summary>
        /// <param name="classid">当前分类ID号</param>
        /// <param name="corder">相对当前编号的位次corder小于它</param>
        public static string getParentID(string classid, string corder)
        {
            // Returns the classid of the ancestor of classid (itself included) whose corder equals
            // the target level. It returns "" when the target is deeper than the class or the
            // chain breaks.
            string back = "";
            string[] arrclassid = classid.Split(',');
            classid = arrclassid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string strTable = "select top 1 classid,cParentid,corder from news_class where corder >0 and classid=" + classid + "";
            DataTable classdt = DBAccess.Query(strTable).Tables[0];
            if (classdt.Rows.Count > 0)
            {
                // A target above the class's own level continues the walk from cParentID, an equal
                // level returns this class, and a deeper target leaves the result empty. Example:
                // class 9 at level 3 gives "4" for target "2" and "" for target "4". int.Parse
                // throws on a non-numeric target.
                if (int.Parse(corder) < int.Parse(classdt.Rows[0]["corder"].ToString()))
                {
                    back = ParentIDChildItem(classdt.Rows[0]["cParentid"].ToString(), "news_class", corder);
                }
                else if (int.Parse(corder) == int.Parse(classdt.Rows[0]["corder"].ToString()))
                {
                    back = classdt.Rows[0]["classid"].ToString();
                }
            }
            back = NewsCode.getReplaceStr(back);
            return back;
        }
        public static string getParentID(string classid, string strTable, string corder)
        {
            // Same level lookup over strTable; the zp_classlink and zp_countylink writers call
            // this overload.
            string back = "";
            string[] arrclassid = classid.Split(',');
            classid = arrclassid[0];
            classid = classid != null && PageValidate.IsNumber(classid) ? classid : "0";
            string sqlstrTable = "select top 1 classid,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable classdt = DBAccess.Query(sqlstrTable).Tables[0];
            if (classdt.Rows.Count > 0)
            {
                if (int.Parse(corder) < int.Parse(classdt.Rows[0]["corder"].ToString()))
                {
                    back = ParentIDChildItem(classdt.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(classdt.Rows[0]["corder"].ToString()))
                {
                    back = classdt.Rows[0]["classid"].ToString();
                }
            }
            back = NewsCode.getReplaceStr(back);
            return back;
        }
        /// <summary>
        /// 捆绑父
        /// </summary>
        private static string ParentIDChildItem(string classid, string strTable, string corder)
        {
            // The recursive step applies the same comparison to the row for classid, climbing one
            // parent per query until the level matches. No row, or corder 0, stops with "". Unlike
            // getParentID, the result is not passed through getReplaceStr here.
            string back = "";
            string strnewsTable = string.Empty;
            strnewsTable = "select top 1 classid,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable classdt = DBAccess.Query(strnewsTable).Tables[0];
            if (classdt.Rows.Count > 0)
            {
                if (int.Parse(corder) < int.Parse(classdt.Rows[0]["corder"].ToString()))
                {
                    back = ParentIDChildItem(classdt.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(classdt.Rows[0]["corder"].ToString()))
                {
                    back = classdt.Rows[0]["classid"].ToString();
                }
            }
            return back;
        }
        #endregion  通过父子关系分类ID处理

        #region 分类公共处理
        /// <summary>
        /// 获取类别名称
        /// </summary>
        public static string getcnameforclassid(string classid)
        {
            // Returns the cName values of the listed ids, joined by commas and passed through
            // getReplaceStr.
            string cname = string.Empty;
            // getIdList keeps only entries that parse as integers, so a list with no numeric entry
            // skips the query and returns "".
            classid = getIdList(NewsCode.getReplaceStr(classid));
            if (classid != "")
            {
                // With no order by, names follow the database's row order, not the order of the
                // ids given. A duplicated id in the in list does not repeat a name.
                string strTable = "select cname FROM news_class where classid in(" +classid + ")";
                DataTable dt = DBAccess.Query(strTable).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each name is followed by a comma, for example "A,B," before the final
                        // getReplaceStr.
                        cname = cname + dt.Rows[i]["cname"].ToString();
                        cname = cname + ",";
                    }
                }
                cname = NewsCode.getReplaceStr(cname);
            }
            return cname;
        }

        /// <summary>
        /// 获取类别名称
        /// </summary>
        public static string getcnameforclassid(string classid,string strTable)
        {
            // Same name lookup over the table named by strTable.
            string cname = string.Empty;
            classid = getIdList(NewsCode.getReplaceStr(classid));
            if (classid != "")
            {
                string sqlstrTable = "select cname FROM " + strTable + " where classid in(" +classid + ")";
                DataTable dt = DBAccess.Query(sqlstrTable).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cname = cname + dt.Rows[i]["cname"].ToString();
                        cname = cname + ",";
                    }
                }
                cname = NewsCode.getReplaceStr(cname);
            }
            return cname;
        }

        /// <summary>
        /// 获取类别标志
        /// </summary>
        public static string getclogoforclassid(string classid, string strTable)
        {
            // Returns the clogo of one matching row, or "" when none matches.
            string clogo = string.Empty;
            string strclass = string.Empty;
            // An empty classid becomes 0. Other text goes through int.Parse, which throws
            // FormatException for non-numbers and ArgumentNullException for null.
            int computeintclassid = classid != string.Empty ? int.Parse(classid) : 0;
            strclass = "select top 1 clogo FROM " + strTable + " where classid=" + computeintclassid + "";
            DataTable dt = DBAccess.Query(strclass).Tables[0];
            if (dt.Rows.Count > 0)
            {
                clogo = dt.Rows[0]["clogo"].ToString();
            }
            return clogo;
        }
        public static string getAllzpclassnameforzpclassid(string zpClassID,string number)
        {
            // Returns names for zpClassID's zp_classlink row: scalar subqueries look up xsid,
            // genealid, branchid and cliqueid in zp_class. An empty id returns "", and a
            // non-numeric id is looked up as 0.
            string cname = string.Empty;
            if (zpClassID != "")
            {
                DataTable dt = new DataTable();
                dt = DBAccess.Query("select top 1 (select top 1 cName from zp_class where classid=xsid) as xsname,(select top 1 cName from zp_class where classid=genealid) as genealname,(select top 1 cName from zp_class where classid=branchid) as branchname,(select top 1 cName from zp_class where classid=cliqueid) as cliquename from zp_classlink  where classid=" + (PageValidate.IsNumber(zpClassID) ? zpClassID : "0")).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string xsname = dt.Rows[0]["xsname"].ToString();
                    // xsname gets "氏" appended unless it is empty or already ends with that
                    // character.
                    xsname =  xsname.Length > 0 && xsname.Substring(xsname.Length - 1, 1) != "氏" ? xsname + "氏" : xsname;
                    // number chooses the output. "1" to "4" give one name each, "12" joins xsname
                    // and genealname with no space, and "23", "34" and "234" join with spaces. Any
                    // other value gives all four separated by spaces. Example: "23" with names G
                    // and B gives "G B".
                    switch (number)
                    {
                        case "1":
                            cname = xsname;
                            break;
                        case "2":
                            cname = dt.Rows[0]["genealname"].ToString();
                            break;
                        case "3":
                            cname = dt.Rows[0]["branchname"].ToString();
                            break;
                        case "4":
                            cname = dt.Rows[0]["cliquename"].ToString();
                            break;
                        case "12":
                            cname = xsname + dt.Rows[0]["genealname"].ToString();
                            break;
                        case "234":
                            cname = dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString()
                            + " " + dt.Rows[0]["cliquename"].ToString();
                            break;
                        case "23":
                            cname = dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString();
                            break;
                        case "34":
                            cname = dt.Rows[0]["branchname"].ToString() + " " + dt.Rows[0]["cliquename"].ToString();
                            break;
                        default:
                            cname = xsname + " " + dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString()
                            + " " + dt.Rows[0]["cliquename"].ToString();
                            break;
                    }
                }
            }
            return cname;
        }

        public static string getAllzpclassIDforzpclassid(string zpClassID, string number)
        {
            // Returns one stored id from the zp_classlink row: "1" gives xsID, "2" genealID, "3"
            // branchID and "4" cliqueID. Any other number returns zpClassID itself, but only when
            // a link row exists; otherwise the result is "".
            string cname = string.Empty;
            if (zpClassID != "")
            {
                DataTable dt = new DataTable();
                // A null column value becomes "" through DBNull's ToString.
                dt = DBAccess.Query("select top 1 * from zp_classlink  where classid=" + (PageValidate.IsNumber(zpClassID) ? zpClassID : "0")).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    switch (number)
                    {
                        case "1":
                            cname = dt.Rows[0]["xsID"].ToString();
                            break;
                        case "2":
                            cname = dt.Rows[0]["genealID"].ToString();
                            break;
                        case "3":
                            cname = dt.Rows[0]["branchID"].ToString();
                            break;
                        case "4":
                            cname = dt.Rows[0]["cliqueID"].ToString();
                            break;
                        default:
                            cname = zpClassID;
                            break;
                    }
                }
            }
            return cname;
        }

        public static string getcorderforclassid(string classid, string strTable)
        {
            // Returns the class's corder as text, or "0" when the row is missing or the value is
            // null or empty. An empty or non-numeric classid is looked up as 0.
            string cname = "0";
            string strclass = string.Empty;
            classid = classid != "" ? classid : "0";
            strclass = "select top 1 corder FROM " + strTable + " where classid=" + (PageValidate.IsNumber(classid) ? classid : "0");
            DataTable dt = DBAccess.Query(strclass).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["corder"] != DBNull.Value && dt.Rows[0]["corder"].ToString() != "")
            {
                cname = dt.Rows[0]["corder"].ToString();
            }
            return cname;
        }

        public static string getParentIDforclassid(string classid, string strTable)
        {
            // Returns cParentID as text, or "" for a missing row, a null or empty value, or 0, so
            // top-level classes give "".
            string ParentID = string.Empty;
            string strclass = string.Empty;
            // Non-empty text is parsed with int.Parse, which throws on non-numeric input; an empty
            // classid becomes 0.
            int computeintclassid = classid != string.Empty ? int.Parse(classid) : 0;
            strclass = "select top 1 cParentID FROM " + strTable + " where classid=" + computeintclassid + "";
            DataTable dt = DBAccess.Query(strclass).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["cParentID"] != DBNull.Value && dt.Rows[0]["cParentID"].ToString() != "" && dt.Rows[0]["cParentID"].ToString() != "0")
            {
                ParentID = dt.Rows[0]["cParentID"].ToString();
            }
            return ParentID;
        }

        public static bool getZpedit(string zpClass, string province)
        {
            // Tests whether zpClass lies in the zp_class subtree under province by searching the
            // expanded id list.
            string branchid = getAllclassid(province, "zp_class");
            // Commas are added around both sides so that only whole ids match. The list
            // ",3,12,15," contains ",12,", while a zpClass of "1" becomes ",1," and is not found.
            branchid = "," + branchid + ",";
            zpClass = "," + zpClass + ",";
            // A multi-id zpClass matches only as an exact consecutive run in the expanded list.
            if (branchid.IndexOf(zpClass) != -1)
            {
                return true;
            }
            return false;
        }
        public static string getclassidforwebname(string cname, string strTable)
        {
            // Returns the classid of the first row whose cname equals the argument, or "" when
            // none does. Without an order by, the database decides which row wins among equal
            // names.
            string classid = "";            
            string strclass = "select top 1 classid FROM " + strTable + " where cname='" + getSafeSqlStr(cname) + "'";
            DataTable dt = DBAccess.Query(strclass).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["classid"] != DBNull.Value)
            {
                classid = dt.Rows[0]["classid"].ToString();
            }
            return classid;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string getSafeSqlStr(string str)
        {
            // Doubles every single quote so the text stays inside a SQL string literal, for
            // example it's becomes it''s; null is returned as null.
            return str == null ? null : str.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的ID串整理为整数列表
        /// </summary>
        private static string getIdList(string ids)
        {
            // null and "" are returned unchanged, so callers must handle both.
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            StringBuilder list = new StringBuilder();
            // Entries are trimmed, kept only if int.TryParse accepts them, and rejoined without
            // spaces: " 7,a,,-2, 9" gives "7,-2,9". Values outside the Int32 range are dropped as
            // well.
            foreach (string id in ids.Split(','))
            {
                int value;
                if (int.TryParse(id.Trim(), out value))
                {
                    // The separator is written only before the second and later kept values, so
                    // the result has no leading or trailing comma.
                    if (list.Length > 0)
                    {
                        list.Append(",");
                    }
                    list.Append(value);
                }
            }
            return list.ToString();
        }
        #endregion 分类公共处理
    }
}
