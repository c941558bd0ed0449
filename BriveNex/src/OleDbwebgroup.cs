/*
 * Reads and writes rows of the web_group table through DBAccess. Each row is keyed by classid and
 * holds one site's settings (paths, URLs, title and keyword text, mail settings, footer, a hit
 * counter) together with tree fields (cName, cParentID, cOrder). The instance write methods copy
 * the object's properties into OleDb parameters by position and run one statement. Every insert,
 * update and delete is repeated on a second connection when ExistsNewAccessBak is set. The static
 * getters read one column from the row for a given classid, or from the row for WebIdValue when
 * the argument is empty or not numeric, and several pass their result through
 * NewsCode.getReplaceStr.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace BriveNex
{
    /// <summary>
    /// 数据访问类:OleDbwebgroup
    /// </summary>
    public class OleDbwebgroup
    {
        /// <summary>
        /// Backing fields for the properties below. The write methods read them only through those
        /// properties, and each method sends only the columns its SQL names, so a field a method
        /// does not list is never written by that method.
        /// </summary>
        private int _EntityId;
        /// <summary>
        /// Integer written by Add, Addclass, Updateclass and Update; GetListTree and GetclassList
        /// sort on this column after cOrder.
        /// </summary>
        private int _cshows;
        /// <summary>
        /// Text column included in every insert and full update (Add, Addclass, Updateclass,
        /// Update), bound as VarChar.
        /// </summary>
        private string _groupid;
        private string _groupname;
        private string _htmlpath;
        private string _indexurl;
        private string _cOtherUrl;
        private string _copyname;
        private string _logopath;
        private string _bannerpath;
        private string _footdoc;
        /// <summary>
        /// Source list that Updatezpsur feeds row by row into getXsforzpclassid to derive zpsur;
        /// getsur and its overloads read it back.
        /// </summary>
        private string _sur;
        /// <summary>
        /// Written directly only by Update; Updatezpsur overwrites it for every row with a value
        /// derived from sur.
        /// </summary>
        private string _zpsur;
        private string _title;
        private string _keywords;
        private string _gnav;
        private string _glistone;
        /// <summary>
        /// Row key: the WHERE target of Updateclass, UpdateMail and Update, and an explicit
        /// inserted column in Addclass. Add does not include it in its insert.
        /// </summary>
        private int _classid;
        private string _cname;
        private string _clogo;
        /// <summary>
        /// Parent link of a tree row; GetclassList uses it in a subquery that fetches the parent's
        /// cName as pcname.
        /// </summary>
        private int _cparentid;
        /// <summary>
        /// Sort key for tree listings; GetclassList returns only rows where this is greater than 0.
        /// </summary>
        private int _corder;
        private string _mylink;
        /// <summary>
        /// The four mail fields are written together only by UpdateMail, and getMail joins the
        /// stored columns into one comma-separated string.
        /// </summary>
        private string _Mailsmtp;
        private string _Mailfrom;
        private string _Mailname;
        private string _Mailpassword;
        private string _managesURL;
        private string _WatermarkText;
        private string _Thumbpath;
        private string _daimgpath;
        private string _Extension;
        /// <summary>
        /// Inserted by Add only; Updatehits raises the stored column by one inside SQL without
        /// reading or changing this field.
        /// </summary>
        private int _MaxHits;

        /// <summary>
        /// Parameterless constructor; every field keeps its default (null strings, zero ints) until
        /// the caller sets the properties a write method needs.
        /// </summary>
        public OleDbwebgroup()
        { }

        /// <summary>
        /// Sent only by Add; the running count in the database is changed by Updatehits, not
        /// through this property.
        /// </summary>
        public int MaxHits
        {
            get { return _MaxHits; }
            set { _MaxHits = value; }
        }
        public string Thumbpath
        {
            get { return _Thumbpath; }
            set { _Thumbpath = value; }
        }
        public string daimgpath
        {
            get { return _daimgpath; }
            set { _daimgpath = value; }
        }
        public string Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }
        public string WatermarkText
        {
            get { return _WatermarkText; }
            set { _WatermarkText = value; }
        }
        public string managesURL
        {
            get { return _managesURL; }
            set { _managesURL = value; }
        }
        public string Mailsmtp
        {
            get { return _Mailsmtp; }
            set { _Mailsmtp = value; }
        }
        public string Mailfrom
        {
            get { return _Mailfrom; }
            set { _Mailfrom = value; }
        }
        public string Mailname
        {
            get { return _Mailname; }
            set { _Mailname = value; }
        }
        public string Mailpassword
        {
            get { return _Mailpassword; }
            set { _Mailpassword = value; }
        }
        /// <summary>
        /// Must be set before Updateclass, UpdateMail or Update, because those statements match the
        /// row by this value; a value with no matching row makes the update change nothing.
        /// </summary>
        public int classid
        {
            get { return _classid; }
            set { _classid = value; }
        }
        public string mylink
        {
            get { return _mylink; }
            set { _mylink = value; }
        }
        public string cName
        {
            get { return _cname; }
            set { _cname = value; }
        }
        public string cLogo
        {
            get { return _clogo; }
            set { _clogo = value; }
        }
        public int cParentID
        {
            get { return _cparentid; }
            set { _cparentid = value; }
        }
        public int cOrder
        {
            get { return _corder; }
            set { _corder = value; }
        }
        public int EntityId
        {
            get { return _EntityId; }
            set { _EntityId = value; }
        }
        public int cshows
        {
            get { return _cshows; }
            set { _cshows = value; }
        }
        public string groupid
        {
            get { return _groupid; }
            set { _groupid = value; }
        }
        public string sur
        {
            get { return _sur; }
            set { _sur = value; }
        }
        public string zpsur
        {
            get { return _zpsur; }
            set { _zpsur = value; }
        }
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string gnav
        {
            get { return _gnav; }
            set { _gnav = value; }
        }
        public string glistone
        {
            get { return _glistone; }
            set { _glistone = value; }
        }
        public string keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }
        public string groupname
        {
            get { return _groupname; }
            set { _groupname = value; }
        }
        public string htmlpath
        {
            get { return _htmlpath; }
            set { _htmlpath = value; }
        }
        public string indexurl
        {
            get { return _indexurl; }
            set { _indexurl = value; }
        }
        public string cOtherUrl
        {
            get { return _cOtherUrl; }
            set { _cOtherUrl = value; }
        }
        public string copyname
        {
            get { return _copyname; }
            set { _copyname = value; }
        }
        public string logopath
        {
            get { return _logopath; }
            set { _logopath = value; }
        }
        public string bannerpath
        {
            get { return _bannerpath; }
            set { _bannerpath = value; }
        }
        public string footdoc
        {
            get { return _footdoc; }
            set { _footdoc = value; }
        }

        #region BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 判断网站分类绑定的CMS是否存在
        /// </summary>
        public static bool Exists(string classid)
        {
            // An empty or non-numeric argument is replaced by WebIdValue, so the count below
            // checks either the caller's numeric id or the default site row; for example "abc"
            // checks the WebIdValue row.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from web_group");
            strSql.Append(" where classID=@classID ");
            // OleDb binds parameters by their position in the array, not by name, so the array
            // order has to follow the placeholder order in the SQL text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@classID", OleDbType.Integer)			};
            // Parsed here because the parameter is typed as Integer; the fallback above ensures
            // the text is either the caller's numeric string or WebIdValue.
            parameters[0].Value = int.Parse(classid);

            // True when DBAccess.Exists reports the count query as non-zero for this classID.
            return DBAccess.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 网站ID是否属于当前系统用
        /// </summary>
        public static bool ExistsWebID(string classid)
        {
            // Starts false, so any id not found in the list below is reported as not belonging.
            bool result = false;
            // Wrapping the id list in commas lets the search match whole entries only: with a list
            // "1,12,5" the string becomes ",1,12,5,", so ",12," is found while ",2," is not, even
            // though "2" appears inside "12".
            string controclassID = "," + OleDbNewClass.getAllclassid(DbHelper.ConnString.Instance.WebIdValue.ToString(), "web_group") + ",";//分类ID
            // The argument is used as given, without trimming or numeric checks, so " 12" or "012"
            // would not match ",12,".
            if (controclassID.IndexOf("," + classid + ",") != -1)
            {
                result = true;
            }
            return result;
        }

        #endregion  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts a new site row from 16 properties; groupname appears here but not in Update,
            // while classid, the mail fields and the image and watermark fields are left out of
            // this insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into web_group (");
            strSql.Append("[groupid],[groupname],[htmlpath],[indexurl],[cOtherUrl],[copyname],[logopath],[bannerpath],[footdoc],[sur],[title],[keywords],[cshows],[gnav],[glistone],[MaxHits])");
            strSql.Append(" values (");
            strSql.Append("@groupid,@groupname,@htmlpath,@indexurl,@cOtherUrl,@copyname,@logopath,@bannerpath,@footdoc,@sur,@title,@keywords,@cshows,@gnav,@glistone,@MaxHits)");
            // Positional binding: each entry must sit at the same index as its placeholder in the
            // values list above, since OleDb ignores the names when matching.
            OleDbParameter[] parameters = {
					new OleDbParameter("@groupid", OleDbType.VarChar),
					new OleDbParameter("@groupname", OleDbType.VarChar),
					new OleDbParameter("@htmlpath", OleDbType.VarChar),
					new OleDbParameter("@indexurl", OleDbType.VarChar),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@copyname", OleDbType.VarChar),
					new OleDbParameter("@logopath", OleDbType.VarChar),
					new OleDbParameter("@bannerpath", OleDbType.VarChar),
					new OleDbParameter("@footdoc", OleDbType.VarChar),
					new OleDbParameter("@sur", OleDbType.VarChar),
					new OleDbParameter("@title", OleDbType.VarChar),
					new OleDbParameter("@keywords", OleDbType.VarChar),
					new OleDbParameter("@cshows", OleDbType.Integer,4),
					new OleDbParameter("@gnav", OleDbType.VarChar),
					new OleDbParameter("@glistone", OleDbType.VarChar),
					new OleDbParameter("@MaxHits", OleDbType.Integer,4)};
            // Indices 0 to 15 follow the column list exactly; inserting a column in the middle
            // means renumbering every index after it and the array entries to match.
            parameters[0].Value = groupid;
            parameters[1].Value = groupname;
            parameters[2].Value = htmlpath;
            parameters[3].Value = indexurl;
            parameters[4].Value = cOtherUrl;
            parameters[5].Value = copyname;
            parameters[6].Value = logopath;
            parameters[7].Value = bannerpath;
            parameters[8].Value = footdoc;
            parameters[9].Value = sur;
            parameters[10].Value = title;
            parameters[11].Value = keywords;
            parameters[12].Value = cshows;
            parameters[13].Value = gnav;
            parameters[14].Value = glistone;
            parameters[15].Value = MaxHits;

            // Main database first; if this call throws, the mirror write below is not reached.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            //如果有复制结果库
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }

        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Addclass()
        {
            // Inserts a tree node row. Unlike Add, the caller supplies classid, so the value must
            // not already be taken; GetmainID returns one above the highest id found in the main
            // and mirror tables.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into web_group(");
            strSql.Append("[cName],[cLogo],[cParentID],[cOtherUrl],[groupid],[cOrder],[cshows],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@groupid,@cOrder,@cshows,@classid)");
            // Eight parameters in the same order as the eight columns listed in the insert.
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer,4),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@groupid", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer,4),
					new OleDbParameter("@cshows", OleDbType.Integer,4),
					new OleDbParameter("@classid", OleDbType.Integer,4)		};
            // classid is taken from the property as an int; a default of 0 inserts a row with
            // classid 0.
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = groupid;
            parameters[5].Value = cOrder;
            parameters[6].Value = cshows;
            parameters[7].Value = classid;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            //如果有复制结果库
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }

        }

        /// <summary>
        /// 更新一条数据到分类表
        /// </summary>
        public void Updateclass()
        {
            // Rewrites the tree columns (name, logo, parent, other URL, groupid, order, shows) of
            // the row whose classid matches the classid property; site settings are not touched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[cLogo]=@cLogo,");
            strSql.Append("[cParentID]=@cParentID,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[groupid]=@groupid,");
            strSql.Append("[cOrder]=@cOrder,");
            strSql.Append("[cshows]=@cshows");
            strSql.Append(" where classid=@classid");
            // @classid is last in the array because its placeholder is the last one in the
            // statement, after the seven SET values.
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer,4),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@groupid", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer,4),
					new OleDbParameter("@cshows", OleDbType.Integer,4),
					new OleDbParameter("@classid", OleDbType.Integer,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = groupid;
            parameters[5].Value = cOrder;
            parameters[6].Value = cshows;
            parameters[7].Value = classid;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            //如果有复制结果库
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新一条数据MaxHits
        /// </summary>
        public static void Updatehits()
        {
            // The increment is done inside SQL, so no prior read is needed and the current count
            // is never loaded into this object.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[MaxHits]=[MaxHits]+1 ");
            strSql.Append(" where [ClassId]=@ClassId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ClassId", OleDbType.Integer)};
            // Targets the WebIdValue row; the overload below takes an explicit classid instead.
            parameters[0].Value = DbHelper.ConnString.Instance.WebIdValue;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// Same increment for a given classid; an id with no row makes the update affect zero rows
        /// and raises no error in this code.
        /// </summary>
        public static void Updatehits(int classid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[MaxHits]=[MaxHits]+1 ");
            strSql.Append(" where [ClassId]=@ClassId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ClassId", OleDbType.Integer)};
            parameters[0].Value = classid;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新一条数据到邮箱表
        /// </summary>
        public void UpdateMail()
        {
            // Changes only the four mail columns of the row matching the classid property; every
            // other column of that row keeps its value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[Mailsmtp]=@Mailsmtp,");
            strSql.Append("[Mailfrom]=@Mailfrom,");
            strSql.Append("[Mailname]=@Mailname,");
            strSql.Append("[Mailpassword]=@Mailpassword");
            strSql.Append(" where classid=@classid");
            // Order here must follow the SET list and then the WHERE placeholder: four mail
            // values, then classid.
            OleDbParameter[] parameters = {
					new OleDbParameter("@Mailsmtp", OleDbType.VarChar),
					new OleDbParameter("@Mailfrom", OleDbType.VarChar),
					new OleDbParameter("@Mailname", OleDbType.VarChar),
					new OleDbParameter("@Mailpassword", OleDbType.VarChar),
					new OleDbParameter("@classid", OleDbType.Integer,4)};
            parameters[0].Value = Mailsmtp;
            parameters[1].Value = Mailfrom;
            parameters[2].Value = Mailname;
            parameters[3].Value = Mailpassword;
            parameters[4].Value = classid;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            //如果有复制结果库
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Rewrites 21 settings columns of the row matching the classid property. groupname,
            // cName, cParentID, cOrder and MaxHits are not in this statement, so Update keeps
            // their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[groupid]=@groupid,");
            strSql.Append("[managesURL]=@managesURL,");
            strSql.Append("[htmlpath]=@htmlpath,");
            strSql.Append("[indexurl]=@indexurl,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[copyname]=@copyname,");
            strSql.Append("[logopath]=@logopath,");
            strSql.Append("[bannerpath]=@bannerpath,");
            strSql.Append("[footdoc]=@footdoc,");
            strSql.Append("[sur]=@sur,");
            strSql.Append("[zpsur]=@zpsur,");
            strSql.Append("[title]=@title,");
            strSql.Append("[keywords]=@keywords,");
            strSql.Append("[gnav]=@gnav,");
            strSql.Append("[glistone]=@glistone,");
            strSql.Append("[WatermarkText]=@WatermarkText,");
            strSql.Append("[Thumbpath]=@Thumbpath,");
            strSql.Append("[daimgpath]=@daimgpath,");
            strSql.Append("[Extension]=@Extension,");
            strSql.Append("[mylink]=@mylink,");
            strSql.Append("[cshows]=@cshows ");
            strSql.Append(" where [classid]=@classid");
            // 22 parameters: the 21 SET values in SQL order, then classid for the WHERE clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@groupid", OleDbType.VarChar),
					new OleDbParameter("@managesURL", OleDbType.VarChar),
					new OleDbParameter("@htmlpath", OleDbType.VarChar),
					new OleDbParameter("@indexurl", OleDbType.VarChar),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@copyname", OleDbType.VarChar),
					new OleDbParameter("@logopath", OleDbType.VarChar),
					new OleDbParameter("@bannerpath", OleDbType.VarChar),
					new OleDbParameter("@footdoc", OleDbType.VarChar),
					new OleDbParameter("@sur", OleDbType.VarChar),
					new OleDbParameter("@zpsur", OleDbType.VarChar),
					new OleDbParameter("@title", OleDbType.VarChar),
					new OleDbParameter("@keywords", OleDbType.VarChar),
					new OleDbParameter("@gnav", OleDbType.VarChar),
					new OleDbParameter("@glistone", OleDbType.VarChar),
					new OleDbParameter("@WatermarkText", OleDbType.VarChar),
					new OleDbParameter("@Thumbpath", OleDbType.VarChar),
					new OleDbParameter("@daimgpath", OleDbType.VarChar),
					new OleDbParameter("@Extension", OleDbType.VarChar),
					new OleDbParameter("@mylink", OleDbType.VarChar),
					new OleDbParameter("@cshows", OleDbType.Integer,4),
					new OleDbParameter("@classid", OleDbType.Integer,4)};
            // Index 10 is zpsur and index 21 is classid; keep these indices aligned with the SET
            // list when adding or removing a column.
            parameters[0].Value = groupid;
            parameters[1].Value = managesURL;
            parameters[2].Value = htmlpath;
            parameters[3].Value = indexurl;
            parameters[4].Value = cOtherUrl;
            parameters[5].Value = copyname;
            parameters[6].Value = logopath;
            parameters[7].Value = bannerpath;
            parameters[8].Value = footdoc;
            parameters[9].Value = sur;
            parameters[10].Value = zpsur;
            parameters[11].Value = title;
            parameters[12].Value = keywords;
            parameters[13].Value = gnav;
            parameters[14].Value = glistone;
            parameters[15].Value = WatermarkText;
            parameters[16].Value = Thumbpath;
            parameters[17].Value = daimgpath;
            parameters[18].Value = Extension;
            parameters[19].Value = mylink;
            parameters[20].Value = cshows;
            parameters[21].Value = classid;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            //如果有复制结果库
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新专题类正确分类ID
        /// </summary>
        public void Updatezpsur()
        {
            // Reads classID and sur for every row of the main database only; the derived values
            // are then written to both databases.
            string strSql = "select classID,sur FROM web_group";
            DataSet DS = DBAccess.Query(strSql);
            if (DS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    // Builds a fresh statement and parameter array for each row, so the values
                    // written for one row are never carried into the next.
                    StringBuilder strSqlc = new StringBuilder();
                    strSqlc.Append("update web_group set ");
                    strSqlc.Append(" [zpsur]=@zpsur ");
                    strSqlc.Append(" where [classID]=@classID");
                    OleDbParameter[] parameters = {
					new OleDbParameter("@zpsur", OleDbType.VarChar),
					new OleDbParameter("@classID", OleDbType.Integer,4)};
                    // The derived list comes from this row's sur; an empty sur makes
                    // getXsforzpclassid read all distinct zpClassID values with no filter.
                    parameters[0].Value = getXsforzpclassid(DS.Tables[0].Rows[i]["sur"].ToString());
                    // classID is read as text and parsed to match the Integer parameter type.
                    parameters[1].Value = int.Parse(DS.Tables[0].Rows[i]["classID"].ToString());

                    DBAccess.ExecuteSql(strSqlc.ToString(), parameters);
                    //如果有复制结果库
                    if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
                    {
                        DBAccess.ExecuteSql(strSqlc.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid)
        {

            // Removes only the row with this classid; rows whose cParentID refers to it are not
            // changed by this statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from web_group ");
            strSql.Append("where classid=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer,4)			};
            parameters[0].Value = classid;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            //如果有复制结果库
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 最大顶级分类ID
        /// </summary>
        public static int GetmainID()
        {
            // Default of 1 is returned when the main table has no usable top classid.
            int id = 1;
            // top 1 with descending order yields the highest classid in the main database.
            DataTable dt1 = DBAccess.Query("select top 1 classid from web_group order by classid desc").Tables[0];
            // Left as an empty table when there is no mirror, so the mirror check below finds no
            // rows.
            DataTable dt2 = new DataTable();
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                // Reads the highest classid from the mirror as well, so an id can be chosen that
                // is free in both databases.
                dt2 = DBAccess.Query("select top 1 classid from web_group order by classid desc", DbHelper.ConnString.Instance.ConnStringNewsAccessBak).Tables[0];
            }
            // The mirror value is considered only when the main table gave a numeric top value; if
            // the main table is empty the result is 1 regardless of the mirror.
            if (dt1.Rows.Count > 0 && dt1.Rows[0]["classid"] != DBNull.Value && PageValidate.IsNumber(dt1.Rows[0]["classid"].ToString()))
            {
                if (DbHelper.ConnString.Instance.ExistsNewAccessBak && dt2.Rows.Count > 0 && dt2.Rows[0]["classid"] != DBNull.Value && PageValidate.IsNumber(dt2.Rows[0]["classid"].ToString()))
                {
                    // Takes the larger of the two maxima; for example main 40 and mirror 42 pick
                    // 42, and the increment below returns 43.
                    id = int.Parse(dt1.Rows[0]["classid"].ToString()) >= int.Parse(dt2.Rows[0]["classid"].ToString()) ? int.Parse(dt1.Rows[0]["classid"].ToString()) : int.Parse(dt2.Rows[0]["classid"].ToString());
                }
                else
                {
                    id = int.Parse(dt1.Rows[0]["classid"].ToString());
                }
                // One above the highest existing id.
                id++;
            }
            return id;
        }
        /// <summary>
        /// 取得最新分类ID
        /// </summary>
        public static string getXsforzpclassid(string sur)
        {
            // Collects level-1 and level-2 parent ids for the zpClassID values in view_zupu into a
            // comma-wrapped list.
            string result = string.Empty;
            // DISTINCT keeps each zpClassID once, but the parents of different ids can still
            // repeat, which the loop below filters out.
            string strSql = "select DISTINCT zpClassID FROM view_zupu ";
            if (sur != null && sur != "")
            {
                // With a sur value, only ids inside the expansion returned by
                // SqlZpClass.getAllclassid are read, in ascending order; without it the whole view
                // is read and no ORDER BY is added.
                strSql = strSql + " where zpClassID in(" + SqlZpClass.getAllclassid(sur, "zp_class") + ") ORDER BY zpClassID";
            }
            // This query runs on ConnStringZpAccess, not the main web_group connection.
            DataTable dt1 = DBAccess.Query(strSql, DbHelper.ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (dt1.Rows.Count > 0)
            {
                // The first row adds its level-1 and level-2 parents, each followed by a comma,
                // without the empty or "0" checks applied to later rows.
                result += ",";
                result += SqlZpClass.getParentID(dt1.Rows[0]["zpclassid"].ToString(), "zp_class", "1");
                result += ",";
                result += SqlZpClass.getParentID(dt1.Rows[0]["zpclassid"].ToString(), "zp_class", "2");
                result += ",";
                // Later rows start at index 1 because the first row was handled above.
                for (int i = 1; i < dt1.Rows.Count; i++)
                {
                    string parentid2 = SqlZpClass.getParentID(dt1.Rows[i]["zpclassid"].ToString(), "zp_class", "2");
                    // A level-2 parent is added only when it is non-empty, not "0" and not already
                    // in the list; its own level-1 parent is then checked the same way. For
                    // example, with result ",3,7,": a row whose level-2 parent is 7 is skipped,
                    // while a row whose level-2 parent is 9 gives ",3,7,9," and its level-1 parent
                    // 3, already present, is not added again.
                    if (parentid2 != "" && parentid2 != "0" && result.IndexOf("," + parentid2 + ",", 0) == -1)
                    {
                        result += parentid2;
                        result += ",";
                        parentid2 = SqlZpClass.getParentID(parentid2, "zp_class", "1");
                        if (parentid2 != "" && parentid2 != "0" && result.IndexOf("," + parentid2 + ",", 0) == -1)
                        {
                            result += parentid2;
                            result += ",";
                        }
                    }
                }
            }
            // When no rows were found the empty string still goes through NewsCode.getReplaceStr
            // before being returned.
            result = NewsCode.getReplaceStr(result);
            return result;
        }
        #region  BasicMethod

        /// <summary>
        /// 得到所有数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // strWhere is appended as-is after "FROM web_group ", so the caller writes the where
            // keyword itself; calling Trim on a null strWhere throws NullReferenceException.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" * ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到前几条数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            // strTop is placed directly after "select top", so it must be count text; for example
            // "5" produces select top 5 * FROM web_group.
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到所有数据树状列表
        /// </summary>
        public static DataSet GetListTree(string strWhere)
        {
            // Returns only the columns needed to build a tree: id, name, parent, order and shows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [classid],[cName],[cParentID],[cOrder],[cshows] ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Ordering is appended after strWhere, so strWhere must not carry its own order by
            // clause.
            strSql.Append(" order by cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到分类数据列表
        /// </summary>
        public static DataSet GetclassList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The correlated subquery looks up the row whose classid equals this row's cParentID
            // and returns its cName as pcname, which is NULL when no such row exists.
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[groupid],(SELECT [cName] FROM web_group as a  where  a.classid= web_group.cParentID) as pcname ");
            strSql.Append(" FROM web_group ");
            // The fixed where cOrder>0 means any strWhere has to start with and, for example " and
            // cParentID=0".
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetMail(string classid)
        {
            // Empty or non-numeric input falls back to WebIdValue before the id is placed into the
            // query text.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            StringBuilder strSql = new StringBuilder();
            // Returns the raw four mail columns as a DataSet; getMail below applies the fallback
            // and joins the values.
            strSql.Append("select top 1 Mailsmtp,Mailfrom,Mailname,Mailpassword ");
            strSql.Append(" FROM web_group ");
            strSql.Append(" where classid=");
            strSql.Append(classid);
            strSql.Append("");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 组合邮箱数据
        /// </summary>
        public static string getMail()
        {
            // Returns an empty string only when the WebIdValue row does not exist.
            string result = string.Empty;
            string strSql = "select top 1 Mailsmtp,Mailfrom,Mailname,Mailpassword FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0)
            {
                // All four columns must be non-null and non-empty for the stored values to be
                // used.
                if ((DT.Rows[0]["Mailsmtp"] != DBNull.Value && DT.Rows[0]["Mailsmtp"].ToString() != "")
                    && (DT.Rows[0]["Mailfrom"] != DBNull.Value && DT.Rows[0]["Mailfrom"].ToString() != "")
                    && (DT.Rows[0]["Mailname"] != DBNull.Value && DT.Rows[0]["Mailname"].ToString() != "")
                    && (DT.Rows[0]["Mailpassword"] != DBNull.Value && DT.Rows[0]["Mailpassword"].ToString() != ""))
                {
                    // Order of the joined parts is smtp host, from address, name, password;
                    // callers split on commas in this order.
                    result = DT.Rows[0]["Mailsmtp"].ToString() + "," + DT.Rows[0]["Mailfrom"].ToString() + "," + DT.Rows[0]["Mailname"].ToString() + "," + DT.Rows[0]["Mailpassword"].ToString();
                }
                else
                {
                    // Built-in fallback with the same four-part comma-separated layout, used when
                    // any stored mail column is missing.
                    result = "smtp.163.com,mailer@mail.example,mailer,MAIL_PASSWORD";
                }
            }
            return result;
        }

        /// <summary>
        /// 获得数据行数
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // Same strWhere rule as GetList: the caller supplies the where keyword, and the count
            // comes from DBAccess.ExecuteCount.
            int result = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            result = DBAccess.ExecuteCount(strSql.ToString());
            return result;
        }

        /// <summary>
        /// 获得主站网站URL
        /// </summary>
        public static string getweburl()
        {
            // Returns the other-URL value of the WebIdValue row, or an empty string when the row
            // is missing or the value is null or empty.
            string result = string.Empty;
            string strSql = "select top 1 cOtherUrl from web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["cOtherUrl"] != DBNull.Value && DT.Rows[0]["cOtherUrl"].ToString() != "")
            {
                result = DT.Rows[0]["cOtherUrl"].ToString();
            }
            return result;
        }
        /// <summary>
        /// 获得网站URL
        /// </summary>
        public static string getweburl(string classid)
        {
            // Empty or non-numeric classid reads the WebIdValue row instead.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            string result = string.Empty;
            string strSql = "select top 1 cOtherUrl from web_group where classid=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["cOtherUrl"] != DBNull.Value && DT.Rows[0]["cOtherUrl"].ToString() != "")
            {
                result = DT.Rows[0]["cOtherUrl"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得主面板分类ID
        /// </summary>
        public static string getsur()
        {
            // Returns the stored sur of the WebIdValue row; only a null value or a missing row
            // gives the empty string.
            string result = string.Empty;
            string strSql = "select top 1 sur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["sur"] != DBNull.Value)
            {
                result = DT.Rows[0]["sur"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得主面板分类ID
        /// </summary>
        public static string getsur(string classid)
        {
            // Non-numeric input such as "x1" reads the WebIdValue row rather than returning empty.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            string result = string.Empty;
            string strSql = "select top 1 sur FROM web_group where classid=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["sur"] != DBNull.Value)
            {
                result = DT.Rows[0]["sur"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 根据SUR及专题RZID获得新闻专题分类ID
        /// </summary>
        public static string getsur(string classid, string abcid)
        {
            // Starts at "0", so a missing row or null sur leads to "0" being passed through
            // getReplaceStr.
            string result = "0";
            string strSql = string.Empty;
            // Unlike the one-argument overloads, "0" and null are also treated as no id here and
            // fall back to WebIdValue.
            if (classid != null && classid != "" && classid != "0" && PageValidate.IsNumber(classid))
            {
                strSql = "select top 1 sur FROM web_group where classid=" + classid + "";
            }
            else
            {
                strSql = "select top 1 sur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            }
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["sur"] != DBNull.Value)
            {
                // Expands the stored sur through SqlZpClass.getAllclassid with level 2; the result
                // is split on commas below.
                string temp1 = SqlZpClass.getAllclassid(DT.Rows[0]["sur"].ToString(), "zp_class", 2);
                // With abcid, each expanded id is mapped through getAllzpclassIDforzpclassid and
                // every mapped value is kept once in a comma-wrapped list; for example mappings
                // "5", "5", "8" give ",5,8,".
                if (abcid != null && abcid != "")
                {
                    result = ",";
                    string[] temp = temp1.Split(',');
                    for (int i = 0; i <= temp.GetUpperBound(0); i++)
                    {
                        string temp2 = SqlZpClass.getAllzpclassIDforzpclassid(temp[i], abcid);
                        if (result.IndexOf("," + temp2 + ",") == -1)
                        {
                            result = result + temp2 + ",";
                        }
                    }
                }
                else
                {
                    // Without abcid the expanded list is used unchanged.
                    result = temp1;
                }
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }
        /// <summary>
        /// 获得主专题面板分类ID
        /// </summary>
        public static string getzpsur()
        {
            // Stored zpsur of the WebIdValue row, passed through getReplaceStr; a missing row
            // gives getReplaceStr of the empty string.
            string result = string.Empty;
            string strSql = "select top 1 zpsur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["zpsur"] != DBNull.Value)
            {
                result = DT.Rows[0]["zpsur"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 获得主专题面板分类ID
        /// </summary>
        public static string getzpsur(string classid)
        {
            // Empty or non-numeric classid falls back to WebIdValue.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            string result = string.Empty;
            string strSql = "select top 1 zpsur FROM web_group where classid=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["zpsur"] != DBNull.Value)
            {
                result = DT.Rows[0]["zpsur"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 根据主专题面板ARPID及zpsur获得主专题面板ZPID
        /// </summary>
        public static string getzpsur(string classid, string abcid)
        {
            // Same flow as getsur with two arguments, but the source is the zpsur column; the
            // result stays "0" when the row or value is missing.
            string result = "0";
            string strSql = string.Empty;
            // "0", null and non-numeric input all select the WebIdValue row.
            if (classid != null && classid != "" && classid != "0" && PageValidate.IsNumber(classid))
            {
                strSql = "select top 1 zpsur FROM web_group where classid=" + classid + "";
            }
            else
            {
                strSql = "select top 1 zpsur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            }
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["zpsur"] != DBNull.Value)
            {
                string temp1 = SqlZpClass.getAllclassid(DT.Rows[0]["zpsur"].ToString(), "zp_class", 2);
                if (abcid != null && abcid != "")
                {
                    // Collects each value mapped from an expanded id once, comma-wrapped, in the
                    // order first seen.
                    result = ",";
                    string[] temp = temp1.Split(',');
                    for (int i = 0; i <= temp.GetUpperBound(0); i++)
                    {
                        string temp2 = SqlZpClass.getAllzpclassIDforzpclassid(temp[i].ToString(), abcid);
                        if (result.IndexOf("," + temp2 + ",") == -1)
                        {
                            result = result + temp2 + ",";
                        }
                    }
                }
                else
                {
                    result = temp1;
                }
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }
        /// <summary>
        /// 获得TITLE
        /// </summary>
        public static string gettitle()
        {
            // Title of the WebIdValue row; a stored empty title is returned as empty.
            string result = string.Empty;
            string strSql = "select top 1 title FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["title"] != DBNull.Value)
            {
                result = DT.Rows[0]["title"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得TITLE
        /// </summary>
        public static string gettitle(string classid)
        {
            // This overload checks for null before the numeric test, and only a null, empty or
            // non-numeric value switches to WebIdValue.
            classid = (classid != null && classid != "" && PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString();
            string result = string.Empty;
            string strSql = "select top 1 title FROM web_group where classID=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["title"] != DBNull.Value)
            {
                result = DT.Rows[0]["title"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得TITLE for tid
        /// </summary>
        public static string gettitlefortid(string classid)
        {
            // Three outcomes: null or empty input reads the WebIdValue row; a numeric id reads its
            // own row and falls back to the WebIdValue row when that title is missing or empty;
            // any other text returns the empty string without a query.
            string result = string.Empty;
            string strSql = string.Empty;
            DataTable DT = new DataTable();
            if (classid != null && classid != "")
            {
                if (PageValidate.IsNumber(classid))
                {
                    strSql = "select top 1 title FROM web_group where classid=" + classid + "";
                    DT = DBAccess.Query(strSql).Tables[0];
                    // An empty stored title counts as missing here, so the default site's title is
                    // used instead.
                    if (DT.Rows.Count > 0 && DT.Rows[0]["title"] != DBNull.Value && DT.Rows[0]["title"].ToString() != "")
                    {
                        result = DT.Rows[0]["title"].ToString();
                    }
                    else
                    {
                        strSql = "select top 1 title FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                        DT = DBAccess.Query(strSql).Tables[0];
                        if (DT.Rows.Count > 0 && DT.Rows[0]["title"] != DBNull.Value && DT.Rows[0]["title"].ToString() != "")
                        {
                            result = DT.Rows[0]["title"].ToString();
                        }
                    }
                }
            }
            else
            {
                strSql = "select top 1 title FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                DT = DBAccess.Query(strSql).Tables[0];
                if (DT.Rows.Count > 0 && DT.Rows[0]["title"] != DBNull.Value && DT.Rows[0]["title"].ToString() != "")
                {
                    result = DT.Rows[0]["title"].ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// 获得KEYWORDS
        /// </summary>
        public static string getkeywords()
        {
            string result = string.Empty;
            string strSql = "select top 1 keywords FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["keywords"] != DBNull.Value)
            {
                result = DT.Rows[0]["keywords"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得KEYWORDS
        /// </summary>
        public static string getkeywords(string classid)
        {
            // Two outcomes: a numeric id reads its row and falls back to the WebIdValue row when
            // the keywords are missing or empty; null, empty and non-numeric input all read the
            // WebIdValue row directly.
            string result = string.Empty;
            string strSql = string.Empty;
            DataTable DT = new DataTable();
            if (classid != null && classid != "" && PageValidate.IsNumber(classid))
            {
                strSql = "select top 1 keywords FROM web_group where classid=" + classid + "";
                DT = DBAccess.Query(strSql).Tables[0];
                // Empty keywords on the requested row trigger the second query against the default
                // row.
                if (DT.Rows.Count > 0 && DT.Rows[0]["keywords"] != DBNull.Value && DT.Rows[0]["keywords"].ToString() != "")
                {
                    result = DT.Rows[0]["keywords"].ToString();
                }
                else
                {
                    strSql = "select top 1 keywords FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                    DT = DBAccess.Query(strSql).Tables[0];
                    if (DT.Rows.Count > 0 && DT.Rows[0]["keywords"] != DBNull.Value && DT.Rows[0]["keywords"].ToString() != "")
                    {
                        result = DT.Rows[0]["keywords"].ToString();
                    }
                }
            }
            else
            {
                strSql = "select top 1 keywords FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                DT = DBAccess.Query(strSql).Tables[0];
                if (DT.Rows.Count > 0 && DT.Rows[0]["keywords"] != DBNull.Value && DT.Rows[0]["keywords"].ToString() != "")
                {
                    result = DT.Rows[0]["keywords"].ToString();
                }
            }
            return result;
        }


        /// <summary>
        /// 获得htmlpath
        /// </summary>
        public static string gethtmlpath()
        {
            // Stored htmlpath of the WebIdValue row, or empty when the row is missing or the value
            // is null.
            string result = string.Empty;
            string strSql = "select top 1 htmlpath FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["htmlpath"] != DBNull.Value)
            {
                result = DT.Rows[0]["htmlpath"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得indexurl
        /// </summary>
        public static string getindexurl()
        {
            // Stored indexurl of the WebIdValue row, with no getReplaceStr step.
            string result = string.Empty;
            string strSql = "select top 1 indexurl FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["indexurl"] != DBNull.Value)
            {
                result = DT.Rows[0]["indexurl"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得indexurl
        /// </summary>
        public static string getindexurl(string classid)
        {
            // Empty or non-numeric classid reads the WebIdValue row.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            string result = string.Empty;
            string strSql = "select top 1 indexurl FROM web_group where classID=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["indexurl"] != DBNull.Value)
            {
                result = DT.Rows[0]["indexurl"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得网站名称
        /// </summary>
        public static string getcname()
        {
            // Stored cname of the WebIdValue row, or empty when absent.
            string result = string.Empty;
            string strSql = "select top 1 cname FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["cname"] != DBNull.Value)
            {
                result = DT.Rows[0]["cname"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得网站名称
        /// </summary>
        public static string getcname(string classid)
        {
            // Empty or non-numeric classid reads the WebIdValue row.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            string result = string.Empty;
            string strSql = "select top 1 cname FROM web_group where classid=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["cname"] != DBNull.Value)
            {
                result = DT.Rows[0]["cname"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得gnav
        /// </summary>
        public static string getgnav()
        {
            // Result always goes through getReplaceStr, even when the row is missing and the value
            // is empty.
            string result = string.Empty;
            string strSql = "select top 1 gnav FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["gnav"] != DBNull.Value)
            {
                result = DT.Rows[0]["gnav"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 获得gnav
        /// </summary>
        public static string getgnav(string classid)
        {
            // Same three-way flow as gettitlefortid: null or empty reads the default row, a
            // numeric id falls back to the default row when its gnav is missing or empty, and
            // other text skips every query.
            string result = string.Empty;
            string strSql = string.Empty;
            DataTable DT = new DataTable();
            if (classid != null && classid != "")
            {
                if (PageValidate.IsNumber(classid))
                {
                    strSql = "select top 1 gnav FROM web_group where classid=" + classid + "";
                    DT = DBAccess.Query(strSql).Tables[0];
                    if (DT.Rows.Count > 0 && DT.Rows[0]["gnav"] != DBNull.Value && DT.Rows[0]["gnav"].ToString() != "")
                    {
                        result = DT.Rows[0]["gnav"].ToString();
                    }
                    else
                    {
                        strSql = "select top 1 gnav FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                        DT = DBAccess.Query(strSql).Tables[0];
                        if (DT.Rows.Count > 0 && DT.Rows[0]["gnav"] != DBNull.Value && DT.Rows[0]["gnav"].ToString() != "")
                        {
                            result = DT.Rows[0]["gnav"].ToString();
                        }
                    }
                }
            }
            else
            {
                strSql = "select top 1 gnav FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                DT = DBAccess.Query(strSql).Tables[0];
                if (DT.Rows.Count > 0 && DT.Rows[0]["gnav"] != DBNull.Value && DT.Rows[0]["gnav"].ToString() != "")
                {
                    result = DT.Rows[0]["gnav"].ToString();
                }
            }
            // Every path, including the no-query path, passes the result through getReplaceStr.
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 获得glistone
        /// </summary>
        public static string getglistone()
        {
            // Stored glistone of the WebIdValue row, passed through getReplaceStr.
            string result = string.Empty;
            string strSql = "select top 1 glistone FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["glistone"] != DBNull.Value)
            {
                result = DT.Rows[0]["glistone"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 获得glistone
        /// </summary>
        public static string getglistone(string classid)
        {
            // Same three-way flow as getgnav: a numeric id with an empty glistone borrows the
            // default row's value, while non-numeric text runs no query.
            string result = string.Empty;
            string strSql = string.Empty;
            DataTable DT = new DataTable();
            if (classid != null && classid != "")
            {
                if (PageValidate.IsNumber(classid))
                {
                    strSql = "select top 1 glistone FROM web_group where classid=" + classid + "";
                    DT = DBAccess.Query(strSql).Tables[0];
                    if (DT.Rows.Count > 0 && DT.Rows[0]["glistone"] != DBNull.Value && DT.Rows[0]["glistone"].ToString() != "")
                    {
                        result = DT.Rows[0]["glistone"].ToString();
                    }
                    else
                    {
                        strSql = "select top 1 glistone FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                        DT = DBAccess.Query(strSql).Tables[0];
                        if (DT.Rows.Count > 0 && DT.Rows[0]["glistone"] != DBNull.Value && DT.Rows[0]["glistone"].ToString() != "")
                        {
                            result = DT.Rows[0]["glistone"].ToString();
                        }
                    }
                }
            }
            else
            {
                strSql = "select top 1 glistone FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                DT = DBAccess.Query(strSql).Tables[0];
                if (DT.Rows.Count > 0 && DT.Rows[0]["glistone"] != DBNull.Value && DT.Rows[0]["glistone"].ToString() != "")
                {
                    result = DT.Rows[0]["glistone"].ToString();
                }
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 获得mylink
        /// </summary>
        public static string getmylink()
        {
            // Stored mylink of the WebIdValue row, passed through getReplaceStr.
            string result = string.Empty;
            string strSql = "select top 1 mylink FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["mylink"] != DBNull.Value)
            {
                result = DT.Rows[0]["mylink"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }
        /// <summary>
        /// 获得mylink
        /// </summary>
        public static string getmylink(string classid)
        {
            // Empty or non-numeric classid reads the WebIdValue row; the result also goes through
            // getReplaceStr.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            string result = string.Empty;
            string strSql = "select top 1 mylink FROM web_group where classid=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["mylink"] != DBNull.Value)
            {
                result = DT.Rows[0]["mylink"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }
        /// <summary>
        /// 获得mymember
        /// </summary>
        public static string getmymember()
        {
            // Reads the mymember column, which has no matching property in this class, and passes
            // it through getReplaceStr.
            string result = string.Empty;
            string strSql = "select top 1 mymember FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["mymember"] != DBNull.Value)
            {
                result = DT.Rows[0]["mymember"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 获得mybanner
        /// </summary>
        public static string getmybanner()
        {
            // Reads the mybanner column of the WebIdValue row, which has no matching property, and
            // passes it through getReplaceStr.
            string result = string.Empty;
            string strSql = "select top 1 mybanner FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["mybanner"] != DBNull.Value)
            {
                result = DT.Rows[0]["mybanner"].ToString();
            }
            result = NewsCode.getReplaceStr(result);
            return result;
        }

        /// <summary>
        /// 获得mybanner
        /// </summary>
        public static string getmybanner(string classid)
        {
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            // Unlike the no-argument overload, this one starts from "Default.aspx", which is
            // returned when the row is missing or the value is null, and skips getReplaceStr.
            string result = "Default.aspx";
            string strSql = "select top 1 mybanner FROM web_group where classid=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["mybanner"] != DBNull.Value)
            {
                result = DT.Rows[0]["mybanner"].ToString();
            }
            return result;
        }
        /// <summary>
        /// 获得classID
        /// </summary>
        public static string getclassID()
        {
            // Returns the WebIdValue row's own classID text when the row exists, otherwise "0", so
            // callers can use it to test whether the default site row exists.
            string result = "0";
            string strSql = "select top 1 classID FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["classID"] != DBNull.Value && DT.Rows[0]["classID"].ToString() != "")
            {
                result = DT.Rows[0]["classID"].ToString();
            }
            return result;
        }
        /// <summary>
        /// 获得classID
        /// </summary>
        public static string getclassID(string classid)
        {
            // Returns the id back when the row exists, or "0" when it does not; empty or
            // non-numeric input checks the WebIdValue row instead.
            classid = (classid == "" || !PageValidate.IsNumber(classid)) ? DbHelper.ConnString.Instance.WebIdValue.ToString() : classid;
            string result = "0";
            string strSql = "select top 1 classID FROM web_group where classID=" + classid + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["classID"] != DBNull.Value && DT.Rows[0]["classID"].ToString() != "")
            {
                result = DT.Rows[0]["classID"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得网站管理URL
        /// </summary>
        public static string getmanagesURL()
        {
            // Management URL of the WebIdValue row, or empty when the row is missing or the value
            // is null or empty.
            string result = string.Empty;
            string strSql = "select top 1 managesURL FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["managesURL"] != DBNull.Value && DT.Rows[0]["managesURL"].ToString() != "")
            {
                result = DT.Rows[0]["managesURL"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得footdoc
        /// </summary>
        public static string getfootdoc()
        {
            // Footer text of the WebIdValue row, or empty when absent or empty.
            string result = string.Empty;
            string strSql = "select top 1 footdoc FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["footdoc"] != DBNull.Value && DT.Rows[0]["footdoc"].ToString() != "")
            {
                result = DT.Rows[0]["footdoc"].ToString();
            }
            return result;
        }
        /// <summary>
        /// 获得footdoc
        /// </summary>
        public static string getfootdoc(string classid)
        {
            // Same three-way flow as gettitlefortid: numeric ids fall back to the default footer
            // when their own is missing or empty, and non-numeric text returns empty without a
            // query.
            string result = string.Empty;
            string strSql = string.Empty;
            DataTable DT = new DataTable();
            if (classid != null && classid != "")
            {
                if (PageValidate.IsNumber(classid))
                {
                    strSql = "select top 1 footdoc FROM web_group where classid=" + classid + "";
                    DT = DBAccess.Query(strSql).Tables[0];
                    if (DT.Rows.Count > 0 && DT.Rows[0]["footdoc"] != DBNull.Value && DT.Rows[0]["footdoc"].ToString() != "")
                    {
                        result = DT.Rows[0]["footdoc"].ToString();
                    }
                    else
                    {
                        strSql = "select top 1 footdoc FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                        DT = DBAccess.Query(strSql).Tables[0];
                        if (DT.Rows.Count > 0 && DT.Rows[0]["footdoc"] != DBNull.Value && DT.Rows[0]["footdoc"].ToString() != "")
                        {
                            result = DT.Rows[0]["footdoc"].ToString();
                        }
                    }
                }
            }
            else
            {
                strSql = "select top 1 footdoc FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                DT = DBAccess.Query(strSql).Tables[0];
                if (DT.Rows.Count > 0 && DT.Rows[0]["footdoc"] != DBNull.Value && DT.Rows[0]["footdoc"].ToString() != "")
                {
                    result = DT.Rows[0]["footdoc"].ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// 获得WatermarkText
        /// </summary>
        public static string getWatermarkText()
        {
            // Watermark text of the WebIdValue row, or empty when absent.
            string result = string.Empty;
            string strSql = "select top 1 WatermarkText FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["WatermarkText"] != DBNull.Value && DT.Rows[0]["WatermarkText"].ToString() != "")
            {
                result = DT.Rows[0]["WatermarkText"].ToString();
            }
            return result;
        }
        /// <summary>
        /// 获得Thumbpath
        /// </summary>
        public static string getThumbpath()
        {
            // Thumbnail path of the WebIdValue row, or empty when absent.
            string result = string.Empty;
            string strSql = "select top 1 Thumbpath FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["Thumbpath"] != DBNull.Value && DT.Rows[0]["Thumbpath"].ToString() != "")
            {
                result = DT.Rows[0]["Thumbpath"].ToString();
            }
            return result;
        }
        /// <summary>
        /// 获得daimgpath
        /// </summary>
        public static string getdaimgpath()
        {
            // daimgpath of the WebIdValue row, or empty when absent.
            string result = string.Empty;
            string strSql = "select top 1 daimgpath FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["daimgpath"] != DBNull.Value && DT.Rows[0]["daimgpath"].ToString() != "")
            {
                result = DT.Rows[0]["daimgpath"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获得后缀
        /// </summary>
        public static string getExtension()
        {
            // Stored file suffix of the WebIdValue row, or empty when the value is null, empty or
            // the row is missing.
            string result = string.Empty;
            string strSql = "select top 1 Extension FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable DT = DBAccess.Query(strSql).Tables[0];
            if (DT.Rows.Count > 0 && DT.Rows[0]["Extension"] != DBNull.Value && DT.Rows[0]["Extension"].ToString() != "")
            {
                result = DT.Rows[0]["Extension"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 通过分类获得某字段值
        /// </summary>
        public static string getStrForClassid(string classid, string Field)
        {
            // Returns the text of any single named column for a numeric classid. Field must match
            // ^\w+$, so it can only be one identifier of letters, digits and underscores; "title"
            // passes, while "title,cname" or "title --" fail and return empty.
            string result = string.Empty;
            if (classid != null && classid != "" && Field != null && Field != "" && PageValidate.IsNumber(classid)
                && System.Text.RegularExpressions.Regex.IsMatch(Field, @"^\w+$"))
            {
                // Any exception from the query or from reading the column, for example a column
                // name the table does not have, is caught and the method returns the empty string.
                try
                {
                    string strSql = "select top 1 " + Field + " from web_group where classid=" + classid + "";
                    DataTable DT = DBAccess.Query(strSql).Tables[0];
                    // A stored empty value is treated like a missing one and also yields the empty
                    // string.
                    if (DT.Rows.Count > 0 && DT.Rows[0][Field] != DBNull.Value && DT.Rows[0][Field].ToString() != "")
                    {
                        result = DT.Rows[0][Field].ToString();
                    }
                }
                catch
                { }
            }
            return result;
        }
        #endregion  BasicMethod

        #endregion  BasicMethod
    }
}
