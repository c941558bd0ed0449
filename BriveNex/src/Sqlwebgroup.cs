/*
 * Reads and writes rows of the web_group table through DbHelperSQL. An instance carries one row's
 * values in its properties. A caller fills those properties and then calls one write method, which
 * binds them to named parameters. Each write runs on the main connection and then, when
 * ExistsNewSqlBak is true, repeats the same SQL text and parameter array on ConnStringNewSqlBak.
 * The static readers fetch one column of one row by classid, and fall back to the row whose
 * classid equals WebIdValue when no usable id is given. A few helpers expand ids into
 * comma-separated lists through SqlZpClass and SqlNewClass.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex {
    /// <summary>
    /// No setter checks its value, and no write method checks the properties before binding them.
    /// Whatever was last assigned is what gets bound, including the unassigned defaults of null for
    /// strings and 0 for ints.
    /// </summary>
    public class Sqlwebgroup {

        private int _EntityId;
        /// <summary>
        /// Bound as an Int parameter by Add, Addclass, Updateclass and Update. The cshows column is
        /// also the second sort key in GetListTree and GetclassList.
        /// </summary>
        private int _cshows;
        /// <summary>
        /// Bound by Add, Addclass, Updateclass and Update, so each of those writes the groupid
        /// column from this field.
        /// </summary>
        private string _groupid;
        /// <summary>
        /// Only Add writes the groupname column. Update leaves it untouched, so a name changed here
        /// after insertion is not saved by Update.
        /// </summary>
        private string _groupname;
        private string _htmlpath;
        private string _indexurl;
        private string _cOtherUrl;
        private string _copyname;
        private string _logopath;
        private string _bannerpath;
        private string _footdoc;
        /// <summary>
        /// Add and Update store this value. Updatezpsur later reads the stored sur of every row to
        /// derive that row's zpsur.
        /// </summary>
        private string _sur;
        /// <summary>
        /// Add does not insert zpsur, and only Update writes it from this field. Updatezpsur
        /// recomputes the column from the stored sur and ignores this field.
        /// </summary>
        private string _zpsur;
        private string _title;
        private string _keywords;
        private string _gnav;
        private string _glistone;
        /// <summary>
        /// This is the key in the WHERE clause of Updateclass, UpdateMail and Update, and an
        /// inserted column in Addclass. Add never inserts it, and Delete uses its own argument
        /// instead.
        /// </summary>
        private int _classid;
        /// <summary>
        /// This field, _clogo, _cparentid and _corder are written only by Addclass and Updateclass.
        /// Add and Update leave those columns alone.
        /// </summary>
        private string _cname;
        private string _clogo;
        private int _cparentid;
        private int _corder;
        private string _mylink;
        /// <summary>
        /// The four mail fields are saved only by UpdateMail. The static GetMail and getMail read
        /// the columns straight from the table, not through these fields.
        /// </summary>
        private string _Mailsmtp;
        private string _Mailfrom;
        private string _Mailname;
        private string _Mailpassword;
        /// <summary>
        /// Saved only by Update; Add does not insert it.
        /// </summary>
        private string _managesURL;
        /// <summary>
        /// This field, _Thumbpath, _daimgpath and _Extension are saved only by Update. They are
        /// read back by getWatermarkText, getThumbpath, getdaimgpath and getExtension.
        /// </summary>
        private string _WatermarkText;
        private string _Thumbpath;
        private string _daimgpath;
        private string _Extension;
        /// <summary>
        /// Add inserts this value once. Later changes come from the Updatehits overloads, which add
        /// 1 inside SQL rather than writing this field.
        /// </summary>
        private int _MaxHits;

        /// <summary>
        /// Nothing is loaded from the table: every string field starts null and every int starts 0.
        /// </summary>
        public Sqlwebgroup() {
        }

        public int MaxHits {
            get { return _MaxHits; }
            set { _MaxHits = value; }
        }
        public string Thumbpath {
            get { return _Thumbpath; }
            set { _Thumbpath = value; }
        }
        public string daimgpath {
            get { return _daimgpath; }
            set { _daimgpath = value; }
        }
        public string Extension {
            get { return _Extension; }
            set { _Extension = value; }
        }
        public string WatermarkText {
            get { return _WatermarkText; }
            set { _WatermarkText = value; }
        }
        public string managesURL {
            get { return _managesURL; }
            set { _managesURL = value; }
        }
        public string Mailsmtp {
            get { return _Mailsmtp; }
            set { _Mailsmtp = value; }
        }
        public string Mailfrom {
            get { return _Mailfrom; }
            set { _Mailfrom = value; }
        }
        public string Mailname {
            get { return _Mailname; }
            set { _Mailname = value; }
        }
        public string Mailpassword {
            get { return _Mailpassword; }
            set { _Mailpassword = value; }
        }
        /// <summary>
        /// This is the row key for Update, Updateclass and UpdateMail. Left at its default of 0,
        /// those calls change only a row whose classid is 0, and nothing if no such row exists.
        /// </summary>
        public int classid {
            get { return _classid; }
            set { _classid = value; }
        }
        public string mylink {
            get { return _mylink; }
            set { _mylink = value; }
        }
        public string cName {
            get { return _cname; }
            set { _cname = value; }
        }
        public string cLogo {
            get { return _clogo; }
            set { _clogo = value; }
        }
        public int cParentID {
            get { return _cparentid; }
            set { _cparentid = value; }
        }
        public int cOrder {
            get { return _corder; }
            set { _corder = value; }
        }
        #region 栏目结构恢复字段
        public int EntityId {
            set { _EntityId = value; }
            get { return _EntityId; }
        }
        public int cshows {
            set { _cshows = value; }
            get { return _cshows; }
        }
        public string groupid {
            set { _groupid = value; }
            get { return _groupid; }
        }
        public string sur {
            set { _sur = value; }
            get { return _sur; }
        }
        public string zpsur {
            set { _zpsur = value; }
            get { return _zpsur; }
        }
        public string title {
            set { _title = value; }
            get { return _title; }
        }
        public string gnav {
            set { _gnav = value; }
            get { return _gnav; }
        }
        public string glistone {
            set { _glistone = value; }
            get { return _glistone; }
        }
        public string keywords {
            set { _keywords = value; }
            get { return _keywords; }
        }
        public string groupname {
            set { _groupname = value; }
            get { return _groupname; }
        }
        public string htmlpath {
            set { _htmlpath = value; }
            get { return _htmlpath; }
        }
        public string indexurl {
            set { _indexurl = value; }
            get { return _indexurl; }
        }
        public string cOtherUrl {
            set { _cOtherUrl = value; }
            get { return _cOtherUrl; }
        }
        public string copyname {
            set { _copyname = value; }
            get { return _copyname; }
        }
        public string logopath {
            set { _logopath = value; }
            get { return _logopath; }
        }
        public string bannerpath {
            set { _bannerpath = value; }
            get { return _bannerpath; }
        }
        public string footdoc {
            set { _footdoc = value; }
            get { return _footdoc; }
        }
        #endregion
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string classid) {
            // An empty or non-numeric id is replaced by WebIdValue. Exists("") and Exists("x1")
            // therefore both test the default row, while Exists("12") tests row 12.
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from web_group");
            strSql.Append(" where classID=@classID ");
            SqlParameter[] parameters = {
					new SqlParameter("@classID", SqlDbType.Int,4)			};
            parameters[0].Value = int.Parse(classid);
            // The count(1) query is handed to DbHelperSQL.Exists, which turns its result into the
            // returned true or false.
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 从子类开始判断父类时,改变检索方法用于栏目列表
        /// </summary>
        public static bool ExistsWebID(string classid) {
            bool t = false;
            // Wraps the list from SqlNewClass.getAllclassid, rooted at WebIdValue, in commas so
            // the search matches whole ids only. For the list 1,12,30 the text becomes
            // ",1,12,30,". A classid of "2" then searches for ",2," and is not found, even though
            // 12 contains the digit 2.
            string Str = "," + SqlNewClass.getAllclassid(DbHelper.ConnString.Instance.WebIdValue.ToString(), "web_group") + ",";
            // The argument is compared as text, not as a number, so "012" does not match an id
            // listed as 12.
            if (Str.IndexOf("," + classid + ",") != -1) {
                t = true;
            }
            return t;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add() {
            // Inserts a row from sixteen properties. classid is not in the column list, so the new
            // row's classid comes from the table itself. zpsur, managesURL, the mail, watermark
            // and class-tree columns are not supplied by this insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into web_group (");
            strSql.Append("[groupid],[groupname],[htmlpath],[indexurl],[cOtherUrl],[copyname],[logopath],[bannerpath],[footdoc],[sur],[title],[keywords],[cshows],[gnav],[glistone],[MaxHits])");
            strSql.Append(" values (");
            strSql.Append("@groupid,@groupname,@htmlpath,@indexurl,@cOtherUrl,@copyname,@logopath,@bannerpath,@footdoc,@sur,@title,@keywords,@cshows,@gnav,@glistone,@MaxHits)");
            // Parameters bind by name, so their position in the SQL text does not matter. The
            // index assignments below must match this array's order, so a new parameter has to be
            // filled at the index where it is declared.
            SqlParameter[] parameters = {
					new SqlParameter("@groupid", SqlDbType.NVarChar),
					new SqlParameter("@groupname", SqlDbType.NVarChar),
					new SqlParameter("@htmlpath", SqlDbType.NVarChar),
					new SqlParameter("@indexurl", SqlDbType.NVarChar),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@copyname", SqlDbType.NVarChar),
					new SqlParameter("@logopath", SqlDbType.NVarChar),
					new SqlParameter("@bannerpath", SqlDbType.NVarChar),
					new SqlParameter("@footdoc", SqlDbType.NVarChar),
					new SqlParameter("@sur", SqlDbType.NVarChar),
					new SqlParameter("@title", SqlDbType.NVarChar),
					new SqlParameter("@keywords", SqlDbType.NVarChar),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@gnav", SqlDbType.NVarChar),
					new SqlParameter("@glistone", SqlDbType.NVarChar),
					new SqlParameter("@MaxHits", SqlDbType.Int,4)};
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
            // The main insert finishes before the mirrored one starts. The two calls share no
            // transaction in this code, so a failure in the second leaves the first row in place.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            //如果存在新旧站备份数据库
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                // Uses the same SQL text and parameter array, so the mirrored row receives
                // identical values. Its classid is assigned independently by the table on that
                // connection.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Addclass() {
            // Unlike Add, this writes classid explicitly, so the caller must choose an id not used
            // in either database. GetmainID returns one above the highest classid found in both.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into web_group(");
            strSql.Append("[cName],[cLogo],[cParentID],[cOtherUrl],[groupid],[cOrder],[cshows],[classid])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@groupid,@cOrder,@cshows,@classid)");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@groupid", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@classid", SqlDbType.Int,4)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = groupid;
            parameters[5].Value = cOrder;
            parameters[6].Value = cshows;
            parameters[7].Value = classid;

            // Same order as in Add: main connection first, then the second connection with
            // identical values, classid included.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            //如果存在新旧站备份数据库
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Updateclass() {
            // Rewrites cName, cLogo, cParentID, cOtherUrl, groupid, cOrder and cshows of the row
            // whose classid equals the classid property. All other columns of that row keep their
            // stored values.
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
            // The array lists @classid first while the SQL names it last. That mismatch is
            // harmless because parameters bind by name, but the index assignments below must
            // follow this array's order.
            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4),
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@groupid", SqlDbType.NVarChar),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4)};
            parameters[0].Value = classid;
            parameters[1].Value = cName;
            parameters[2].Value = cLogo;
            parameters[3].Value = cParentID;
            parameters[4].Value = cOtherUrl;
            parameters[5].Value = groupid;
            parameters[6].Value = cOrder;
            parameters[7].Value = cshows;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            //如果存在新旧站备份数据库
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据[投稿模块发布文章用]
        /// </summary>
        public static void Updatehits() {
            // Adds one to MaxHits of the default row, the one with classid equal to WebIdValue.
            // The increment happens inside SQL, so two concurrent calls both count instead of one
            // overwriting the other.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[MaxHits]=[MaxHits]+1 ");
            strSql.Append(" where [ClassId]=@ClassId");
            SqlParameter[] parameters = {
					new SqlParameter("@ClassId", SqlDbType.Int,4)};
            parameters[0].Value = DbHelper.ConnString.Instance.WebIdValue;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            // The mirror applies its own +1 to its own copy. The two counters therefore stay equal
            // only if they started equal.
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据[文章用]
        /// </summary>
        public static void Updatehits(int classid) {
            // Performs the same increment for an explicit classid. Nothing checks that the row
            // exists; a missing row simply updates nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[MaxHits]=[MaxHits]+1 ");
            strSql.Append(" where [ClassId]=@ClassId");
            SqlParameter[] parameters = {
					new SqlParameter("@ClassId", SqlDbType.Int,4)};
            parameters[0].Value = classid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }

        /// <summary>
        /// 更新邮箱一条数据
        /// </summary>
        public void UpdateMail() {
            // Saves the four mail settings onto the row keyed by the classid property, exactly as
            // set. getMail later returns them joined by commas.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update web_group set ");
            strSql.Append("[Mailsmtp]=@Mailsmtp,");
            strSql.Append("[Mailfrom]=@Mailfrom,");
            strSql.Append("[Mailname]=@Mailname,");
            strSql.Append("[Mailpassword]=@Mailpassword");

            strSql.Append(" where classid=@classid");
            SqlParameter[] parameters = {
					new SqlParameter("@Mailsmtp", SqlDbType.NVarChar),
					new SqlParameter("@Mailfrom", SqlDbType.NVarChar),
					new SqlParameter("@Mailname", SqlDbType.NVarChar),
					new SqlParameter("@Mailpassword", SqlDbType.NVarChar),
					new SqlParameter("@classid", SqlDbType.Int,4)			};
            parameters[0].Value = Mailsmtp;
            parameters[1].Value = Mailfrom;
            parameters[2].Value = Mailname;
            parameters[3].Value = Mailpassword;
            parameters[4].Value = classid;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            //如果存在新旧站备份数据库
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update() {
            // Rewrites twenty-one columns of the row keyed by classid. groupname, MaxHits, the
            // mail columns, cName, cLogo, cParentID and cOrder are outside the SET list and keep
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
            // Twenty-two parameters with @classid last. The indexes 0 to 21 below must stay
            // aligned with this array.
            SqlParameter[] parameters = {
					new SqlParameter("@groupid", SqlDbType.NVarChar),
					new SqlParameter("@managesURL", SqlDbType.NVarChar),
					new SqlParameter("@htmlpath", SqlDbType.NVarChar),
					new SqlParameter("@indexurl", SqlDbType.NVarChar),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@copyname", SqlDbType.NVarChar),
					new SqlParameter("@logopath", SqlDbType.NVarChar),
					new SqlParameter("@bannerpath", SqlDbType.NVarChar),
					new SqlParameter("@footdoc", SqlDbType.NVarChar),
					new SqlParameter("@sur", SqlDbType.NVarChar),
					new SqlParameter("@zpsur", SqlDbType.NVarChar),
					new SqlParameter("@title", SqlDbType.NVarChar),
					new SqlParameter("@keywords", SqlDbType.NVarChar),
					new SqlParameter("@gnav", SqlDbType.NVarChar),
					new SqlParameter("@glistone", SqlDbType.NVarChar),
					new SqlParameter("@WatermarkText", SqlDbType.NVarChar),
					new SqlParameter("@Thumbpath", SqlDbType.NVarChar),
					new SqlParameter("@daimgpath", SqlDbType.NVarChar),
					new SqlParameter("@Extension", SqlDbType.NVarChar),
					new SqlParameter("@mylink", SqlDbType.NVarChar),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@classid", SqlDbType.Int,4)};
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

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            //如果存在新旧站备份数据库
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Updatezpsur() {
            // Recomputes zpsur for every row. It reads classID and sur from the main database
            // only, derives each row's new zpsur through getXsforzpclassid, and writes it to both
            // databases one row at a time. Rows that exist only on the mirror are never reached,
            // and no instance property is used.
            string Strsql = "select classID,sur FROM web_group";
            DataSet myds = DbHelperSQL.Query(Strsql);
            if (myds.Tables[0].Rows.Count > 0) {
                for (int k = 0; k < myds.Tables[0].Rows.Count; k++) {
                    // The statement and parameter array are rebuilt on each pass, so every row's
                    // update gets fresh SqlParameter objects.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("update web_group set ");
                    strSql.Append(" [zpsur]=@zpsur ");
                    strSql.Append(" where [classID]=@classID");
                    SqlParameter[] parameters = {
					    new SqlParameter("@classID", SqlDbType.Int,4),
					    new SqlParameter("@zpsur", SqlDbType.NVarChar)};
                    // classID goes through ToString and int.Parse. A row with a null classID would
                    // make Parse throw on the empty text and stop the loop, leaving the earlier
                    // rows already updated.
                    parameters[0].Value = int.Parse(myds.Tables[0].Rows[k]["classID"].ToString());
                    // A null sur becomes "" through DBNull's ToString. getXsforzpclassid then
                    // queries view_zupu without any WHERE filter.
                    parameters[1].Value = getXsforzpclassid(myds.Tables[0].Rows[k]["sur"].ToString());

                    DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
                    //如果存在新旧站备份数据库
                    if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                        DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid) {
            // Deletes by the argument, not by the classid property, and sends the same delete to
            // the mirror. Rows whose cParentID points at this id are not touched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from web_group ");
            strSql.Append("where classid=@classid");

            SqlParameter[] parameters = {
					new SqlParameter("@classid", SqlDbType.Int,4)
			};
            parameters[0].Value = classid;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            //如果存在新旧站备份数据库
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// Getmain ID 得到下一个ID
        /// </summary>
        public static int GetmainID() {
            // Returns the next classid: one above the larger of the main table's highest classid
            // and, when the mirror is enabled, the mirror's highest. Main max 40 with mirror max
            // 45 gives 46; main max 50 with mirror max 45 gives 51.
            int n = 1;
            // Both queries take the top row by classid in descending order, which is the largest
            // classid.
            DataTable temptable = DbHelperSQL.Query("select top 1 classid from web_group order by classid desc").Tables[0];
            // An empty table is used when the mirror is off, so the checks below can read
            // Rows.Count without testing for null.
            DataTable newtemptable = new DataTable();
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak) {
                newtemptable = DbHelperSQL.Query("select top 1 classid from web_group order by classid desc", DbHelper.ConnString.Instance.ConnStringNewSqlBak).Tables[0];
            }
            // If the main table is empty, or its top value is null or non-numeric, n stays 1. The
            // mirror's maximum is then not considered, even if the mirror has rows.
            if (temptable.Rows.Count > 0
                    && temptable.Rows[0]["classid"] != System.DBNull.Value
                    && PageValidate.IsNumber(temptable.Rows[0]["classid"].ToString())) {
                // The mirror's value counts only if it is numeric. Otherwise the main maximum
                // alone decides.
                if (DbHelper.ConnString.Instance.ExistsNewSqlBak
                        && newtemptable.Rows.Count > 0
                        && PageValidate.IsNumber(newtemptable.Rows[0]["classid"].ToString())) {
                    // Keeps the larger of the two maxima so the new id sits above both.
                    n = int.Parse(temptable.Rows[0]["classid"].ToString()) >= int.Parse(newtemptable.Rows[0]["classid"].ToString()) ? int.Parse(temptable.Rows[0]["classid"].ToString()) : int.Parse(newtemptable.Rows[0]["classid"].ToString());
                } else {
                    n = int.Parse(temptable.Rows[0]["classid"].ToString());
                }
                n++;
            }
            return n;
        }
        /// <summary>
        /// 得到该级分类ID
        /// </summary>
        public static string getXsforzpclassid(string sur) {
            // Builds a comma-separated list of zp_class ids. Each distinct zpClassID from
            // view_zupu, limited to the ids under sur, contributes the results of
            // SqlZpClass.getParentID called with "2" and with "1", without repeats.
            string Str = string.Empty;
            //得到最低层结构
            string Strforzpclassid = "select DISTINCT zpClassID FROM view_zupu ";
            // With sur null or empty there is no WHERE and no ORDER BY. Every zpClassID in the
            // view is used, and which one comes first is up to the database.
            if (sur != null && sur != "") {
                // The text from SqlZpClass.getAllclassid is pasted into an IN clause, so it must
                // be a comma-separated list of numbers.
                Strforzpclassid = Strforzpclassid + " where zpClassID in(" + SqlZpClass.getAllclassid(sur, "zp_class") + ") ORDER BY zpClassID";
            }
            // The query runs on ConnStringZpSql, not on the connection that holds web_group.
            DataTable Tempzpclassid = DbHelperSQL.Query(Strforzpclassid, DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
            // Str is kept wrapped in commas throughout, so the ",id," searches below match whole
            // ids only.
            if (Tempzpclassid.Rows.Count > 0) {
                // The first row's two lookups are appended without the empty, "0" and duplicate
                // checks used for later rows, so they can add empty or 0 entries. For example, a
                // first row that yields 5 and 9 gives ",5,9,".
                Str += ",";
                Str += SqlZpClass.getParentID(Tempzpclassid.Rows[0]["zpclassid"].ToString(), "zp_class", "1");
                Str += ",";
                Str += SqlZpClass.getParentID(Tempzpclassid.Rows[0]["zpclassid"].ToString(), "zp_class", "2");
                Str += ",";
                // Each later row adds its "2" lookup, then the "1" lookup of that result, each
                // only if it is non-empty, not "0" and not yet listed. If the "2" result is
                // already present, the "1" lookup is skipped. Continuing the example, a row whose
                // "2" result is 11 and whose "1" result is 5 makes ",5,9,11,".
                for (int n = 1; n < Tempzpclassid.Rows.Count; n++) {
                    string currentzpclassid = SqlZpClass.getParentID(Tempzpclassid.Rows[n]["zpclassid"].ToString(), "zp_class", "2");
                    if (currentzpclassid != "" && currentzpclassid != "0" && Str.IndexOf("," + currentzpclassid + ",", 0) == -1) {
                        Str += currentzpclassid;
                        Str += ",";
                        currentzpclassid = SqlZpClass.getParentID(currentzpclassid, "zp_class", "1");
                        if (currentzpclassid != "" && currentzpclassid != "0" && Str.IndexOf("," + currentzpclassid + ",", 0) == -1) {
                            Str += currentzpclassid;
                            Str += ",";
                        }
                    }
                }
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere) {
            // strWhere is appended verbatim right after "FROM web_group ", so it must carry its
            // own where keyword, as in "where cshows=1". An empty or blank string returns every
            // row, and null throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" * ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "") {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop) {
            // strTop is written between "top" and "*", so "10" yields "select top 10 *". strWhere
            // follows the same rule as in the one-argument overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "") {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetListTree(string strWhere) {
            // Returns only the columns needed to draw the class tree. The ORDER BY is appended
            // after strWhere, so the caller's text must not contain its own ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [classid],[cName],[cParentID],[cOrder],[cshows] ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "") {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表Class
        /// </summary>
        public static DataSet GetclassList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            // The pcname subquery fetches the cName of the row whose classid equals this row's
            // cParentID. A row without such a parent, for instance cParentID 0 when no row has
            // classid 0, gets NULL.
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[groupid],(SELECT [cName] FROM web_group as a  where  a.classid= web_group.cParentID)as pcname ");
            strSql.Append(" FROM web_group ");
            // The WHERE is already opened with cOrder>0, so strWhere must begin with "and", for
            // example " and cshows=1". Rows with cOrder of 0 or less never appear.
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "") {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到邮箱列表
        /// </summary>
        public static DataSet GetMail(string classid) {
            // The id is concatenated into the SQL text rather than bound. Only a numeric string or
            // WebIdValue reaches it.
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 Mailsmtp,Mailfrom,Mailname,Mailpassword ");
            strSql.Append(" FROM web_group ");
            strSql.Append(" where classid=");
            strSql.Append(classid);
            strSql.Append("");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到邮箱列表
        /// </summary>
        public static string getMail() {
            // Returns "smtp,from,name,password" for the default row when all four columns are
            // non-null and non-empty. It returns a fixed four-part fallback when any of them is
            // null or empty, and "" when the row is missing. A stored value that contains a comma
            // makes a split on commas yield more than four parts.
            string Str = string.Empty;
            string Strsql = "select top 1 Mailsmtp,Mailfrom,Mailname,Mailpassword FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0) {
                if (CurrentData.Rows[0]["Mailsmtp"] != System.DBNull.Value
                    && CurrentData.Rows[0]["Mailsmtp"].ToString() != ""
                    && CurrentData.Rows[0]["Mailfrom"] != System.DBNull.Value
                    && CurrentData.Rows[0]["Mailfrom"].ToString() != ""
                    && CurrentData.Rows[0]["Mailname"] != System.DBNull.Value
                    && CurrentData.Rows[0]["Mailname"].ToString() != ""
                    && CurrentData.Rows[0]["Mailpassword"] != System.DBNull.Value
                    && CurrentData.Rows[0]["Mailpassword"].ToString() != "") {
                    Str = CurrentData.Rows[0]["Mailsmtp"].ToString() + "," + CurrentData.Rows[0]["Mailfrom"].ToString() + "," + CurrentData.Rows[0]["Mailname"].ToString() + "," + CurrentData.Rows[0]["Mailpassword"].ToString();
                } else {
                    // The fallback keeps the same comma order as the stored values, so callers can
                    // split either form the same way.
                    Str = "smtp.163.com,sitemail@mail.example,sitemail,MAIL_PASSWORD_PLACEHOLDER";
                }
            }
            return Str;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static int GetCount(string strWhere) {
            // Follows the same strWhere rule as GetList. The number comes from
            // DbHelperSQL.ExecuteCount.
            int Count = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM web_group ");
            if (strWhere.Trim() != "") {
                strSql.Append(strWhere);
            }
            Count = DbHelperSQL.ExecuteCount(strSql.ToString());
            return Count;
        }
        /// <summary>
        ///获得该族谱网的主域名//
        /// </summary>
        public static string getweburl() {
            // Returns "" when the default row is missing or its cOtherUrl is null or empty.
            string Str = string.Empty;
            string Strsql = "select top 1 cOtherUrl from web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["cOtherUrl"] != System.DBNull.Value && CurrentData.Rows[0]["cOtherUrl"].ToString() != "") {
                Str = CurrentData.Rows[0]["cOtherUrl"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// An unusable id falls back to WebIdValue. A valid id whose row has no cOtherUrl returns
        /// "" without retrying the default row.
        /// </summary>
        public static string getweburl(string classid) {
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = string.Empty;
            string Strsql = "select top 1 cOtherUrl from web_group where classid=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["cOtherUrl"] != System.DBNull.Value && CurrentData.Rows[0]["cOtherUrl"].ToString() != "") {
                Str = CurrentData.Rows[0]["cOtherUrl"].ToString();
            }
            return Str;
        }
        /// <summary>
        ///我姓//
        /// </summary>
        public static string getsur() {
            // Only null is filtered here, so an empty stored sur comes back as "".
            string Str = string.Empty;
            string Strsql = "select top 1 sur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["sur"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["sur"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// getsur("abc") reads the default row. getsur("7") reads row 7 and returns "" if that row
        /// does not exist.
        /// </summary>
        public static string getsur(string classid) {
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = string.Empty;
            string Strsql = "select top 1 sur FROM web_group where classid=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["sur"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["sur"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// Expands the stored sur through SqlZpClass.getAllclassid with 2 and returns that list. It
        /// returns "0" when the row or its sur is missing. Here classid "0" counts as no id and
        /// selects the default row, unlike the one-argument overload.
        /// </summary>
        public static string getsur(string classid, string abcid) {
            string Str = "0";
            string Strsql = string.Empty;
            if (classid != null && classid != "" && classid != "0" && PageValidate.IsNumber(classid)) {
                Strsql = "select top 1 sur FROM web_group where classid=" + classid + "";
            } else {
                Strsql = "select top 1 sur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            }
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["sur"] != System.DBNull.Value) {
                string TempStr = SqlZpClass.getAllclassid(CurrentData.Rows[0]["sur"].ToString(), "zp_class", 2);
                Str = TempStr;
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        ///二级详细结构表达式[我姓]//
        /// </summary>
        public static string getzpsur() {
            // Unlike getzpsur(string), this overload passes the stored value through
            // NewsCode.getReplaceStr before returning it.
            string Str = string.Empty;
            string Strsql = "select top 1 zpsur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["zpsur"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["zpsur"].ToString();
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// Returns the stored zpsur with no getReplaceStr pass, so its leading and trailing commas
        /// stay in place.
        /// </summary>
        public static string getzpsur(string classid) {
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = string.Empty;
            string Strsql = "select top 1 zpsur FROM web_group where classid=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["zpsur"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["zpsur"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// Expands the stored zpsur through SqlZpClass.getAllclassid with 2. Without abcid that
        /// list is returned. With abcid, each id is mapped through getAllzpclassIDforzpclassid and
        /// the distinct results that are not empty and not "0" are collected. A missing row or
        /// zpsur yields "0", and classid "0" selects the default row.
        /// </summary>
        public static string getzpsur(string classid, string abcid) {
            string Str = "0";
            string Strsql = string.Empty;
            if (classid != null && classid != "" && classid != "0" && PageValidate.IsNumber(classid)) {
                Strsql = "select top 1 zpsur FROM web_group where classid=" + classid + "";
            } else {
                Strsql = "select top 1 zpsur FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            }
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["zpsur"] != System.DBNull.Value) {
                string TempStr = SqlZpClass.getAllclassid(CurrentData.Rows[0]["zpsur"].ToString(), "zp_class", 2);
                // A null or empty abcid returns the expanded list without any mapping.
                if (abcid != null && abcid != "") {
                    Str = ",";
                    // An expanded list "3,7,8" whose mappings give 21, 0 and 21 builds ",21,". The
                    // 0 is dropped and the second 21 is already present.
                    string[] sArray = TempStr.Split(',');
                    // GetUpperBound(0) is Length - 1, so every element is visited. An empty list
                    // still splits into one element, "", which is passed to the mapping.
                    for (int k = 0; k <= sArray.GetUpperBound(0); k++) {
                        string str = SqlZpClass.getAllzpclassIDforzpclassid(sArray[k], abcid);
                        if (str != null && str != "" && str != "0" && Str.IndexOf("," + str + ",") == -1) {
                            Str += str + ",";
                        }
                    }
                } else {
                    Str = TempStr;
                }
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        ///得到标题//
        /// </summary>
        public static string gettitle() {
            string Str = string.Empty;
            string Strsql = "select top 1 title FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            // Only null is filtered, so an empty title comes back as "".
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["title"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["title"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// An empty or non-numeric id becomes WebIdValue before the query. An existing row with an
        /// empty title still returns "".
        /// </summary>
        public static string gettitle(string classid) {
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = string.Empty;
            string Strsql = "select top 1 title FROM web_group where classID=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["title"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["title"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// Has three paths. A numeric id reads its own title and falls back to the default row when
        /// that title is missing or empty. Null or empty input reads the default row. Non-empty,
        /// non-numeric input returns "" without any query. So "5" with an empty title gives the
        /// default title, while "x" gives "".
        /// </summary>
        public static string gettitlefortid(string classid) {
            string Str = string.Empty;
            string Strsql = string.Empty;
            // Starts as an empty table so it is never null, though every path that reads it
            // assigns it first.
            DataTable CurrentData = new DataTable();
            if (classid != null && classid != "") {
                if (PageValidate.IsNumber(classid)) {
                    Strsql = "select top 1 title FROM web_group where classid=" + classid + "";
                    CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                    if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["title"] != System.DBNull.Value && CurrentData.Rows[0]["title"].ToString() != "") {
                        Str = CurrentData.Rows[0]["title"].ToString();
                    } else {
                        Strsql = "select top 1 title FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                        CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                        if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["title"] != System.DBNull.Value && CurrentData.Rows[0]["title"].ToString() != "") {
                            Str = CurrentData.Rows[0]["title"].ToString();
                        }
                    }
                }
            } else {
                Strsql = "select top 1 title FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["title"] != System.DBNull.Value && CurrentData.Rows[0]["title"].ToString() != "") {
                    Str = CurrentData.Rows[0]["title"].ToString();
                }
            }
            return Str;
        }
        /// <summary>
        ///得到关键字//
        /// </summary>
        public static string getkeywords() {
            string Str = string.Empty;
            string Strsql = "select top 1 keywords FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["keywords"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["keywords"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// Falls back to the default row when the id's keywords are missing or empty, like
        /// gettitlefortid. Here a non-numeric id also goes to the default row instead of returning
        /// "".
        /// </summary>
        public static string getkeywords(string classid) {
            string Str = string.Empty;
            string Strsql = string.Empty;
            DataTable CurrentData = new DataTable();
            if (classid != null && classid != "" && PageValidate.IsNumber(classid)) {
                Strsql = "select top 1 keywords FROM web_group where classid=" + classid + "";
                CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["keywords"] != System.DBNull.Value && CurrentData.Rows[0]["keywords"].ToString() != "") {
                    Str = CurrentData.Rows[0]["keywords"].ToString();
                } else {
                    Strsql = "select top 1 keywords FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                    CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                    if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["keywords"] != System.DBNull.Value && CurrentData.Rows[0]["keywords"].ToString() != "") {
                        Str = CurrentData.Rows[0]["keywords"].ToString();
                    }
                }
            } else {
                Strsql = "select top 1 keywords FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["keywords"] != System.DBNull.Value && CurrentData.Rows[0]["keywords"].ToString() != "") {
                    Str = CurrentData.Rows[0]["keywords"].ToString();
                }
            }
            return Str;
        }
        /// <summary>
        ///获得HTML文件名//
        /// </summary>
        public static string gethtmlpath() {
            // Returns the default row's htmlpath, or "" when the row is missing or the value is
            // null.
            string Str = string.Empty;
            string Strsql = "select top 1 htmlpath FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["htmlpath"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["htmlpath"].ToString();
            }
            return Str;
        }
        /// <summary>
        ///获得首页地址//
        /// </summary>
        public static string getindexurl() {
            string Str = string.Empty;
            string Strsql = "select top 1 indexurl FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["indexurl"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["indexurl"].ToString();
            }
            return Str;
        }
        /// <summary>
        ///获得首页地址//
        /// </summary>
        public static string getindexurl(string classid) {
            // An empty or non-numeric id becomes WebIdValue. An empty indexurl on a valid row is
            // returned as "" with no further fallback.
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = string.Empty;
            string Strsql = "select top 1 indexurl FROM web_group where classID=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["indexurl"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["indexurl"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// 获得CNAME//
        /// </summary>
        public static string getcname() {
            // Reads the cName column, which Addclass and Updateclass write, for the default row.
            string Str = string.Empty;
            string Strsql = "select top 1 cname FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["cname"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["cname"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// 获得CNAME//
        /// </summary>
        public static string getcname(string classid) {
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = string.Empty;
            string Strsql = "select top 1 cname FROM web_group where classid=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["cname"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["cname"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// 得到栏目顶部导航//
        /// </summary>
        public static string getgnav() {
            // Unlike most of the default-row readers, this one passes the value through
            // getReplaceStr before returning it.
            string Str = string.Empty;
            string Strsql = "select top 1 gnav FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["gnav"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["gnav"].ToString();
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// 得到栏目顶部导航//
        /// </summary>
        public static string getgnav(string classid) {
            // Takes the same three paths as gettitlefortid, including "" for a non-numeric id.
            // getReplaceStr is applied to whichever value is found.
            string Str = string.Empty;
            string Strsql = string.Empty;
            DataTable CurrentData = new DataTable();
            if (classid != null && classid != "") {
                if (PageValidate.IsNumber(classid)) {
                    Strsql = "select top 1 gnav FROM web_group where classid=" + classid + "";
                    CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                    if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["gnav"] != System.DBNull.Value && CurrentData.Rows[0]["gnav"].ToString() != "") {
                        Str = CurrentData.Rows[0]["gnav"].ToString();
                    } else {
                        Strsql = "select top 1 gnav FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                        CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                        if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["gnav"] != System.DBNull.Value && CurrentData.Rows[0]["gnav"].ToString() != "") {
                            Str = CurrentData.Rows[0]["gnav"].ToString();
                        }
                    }
                }
            } else {
                Strsql = "select top 1 gnav FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["gnav"] != System.DBNull.Value && CurrentData.Rows[0]["gnav"].ToString() != "") {
                    Str = CurrentData.Rows[0]["gnav"].ToString();
                }
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// 得到栏目文章列表一级级栏目导航//
        /// </summary>
        public static string getglistone() {
            string Str = string.Empty;
            string Strsql = "select top 1 glistone FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["glistone"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["glistone"].ToString();
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// 得到栏目文章列表一级栏目导航//
        /// </summary>
        public static string getglistone(string classid) {
            // Takes the same paths as getgnav(string): the id's own row, then the default row when
            // that value is empty, and "" for a non-numeric id.
            string Str = string.Empty;
            string Strsql = string.Empty;
            DataTable CurrentData = new DataTable();
            if (classid != null && classid != "") {
                if (PageValidate.IsNumber(classid)) {
                    Strsql = "select top 1 glistone FROM web_group where classid=" + classid + "";
                    CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                    if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["glistone"] != System.DBNull.Value && CurrentData.Rows[0]["glistone"].ToString() != "") {
                        Str = CurrentData.Rows[0]["glistone"].ToString();
                    } else {
                        Strsql = "select top 1 glistone FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                        CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                        if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["glistone"] != System.DBNull.Value && CurrentData.Rows[0]["glistone"].ToString() != "") {
                            Str = CurrentData.Rows[0]["glistone"].ToString();
                        }
                    }
                }
            } else {
                Strsql = "select top 1 glistone FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["glistone"] != System.DBNull.Value && CurrentData.Rows[0]["glistone"].ToString() != "") {
                    Str = CurrentData.Rows[0]["glistone"].ToString();
                }
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        //---------------------------门户网站字段处理-----------------//
        /// <summary>
        /// 得到自定义连接//
        /// </summary>
        public static string getmylink() {
            string Str = string.Empty;
            string Strsql = "select top 1 mylink FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["mylink"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["mylink"].ToString();
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// 得到自定义连接//
        /// </summary>
        public static string getmylink(string classid) {
            // Unlike getindexurl(string) and getcname(string), this overload also passes the value
            // through getReplaceStr.
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = string.Empty;
            string Strsql = "select top 1 mylink FROM web_group where classid=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["mylink"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["mylink"].ToString();
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// 得到会员选择内容//
        /// </summary>
        public static string getmymember() {
            // The mymember column is read here but not written by any method of this class.
            string Str = string.Empty;
            string Strsql = "select top 1 mymember FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["mymember"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["mymember"].ToString();
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// 得到自定义头部BANNER//
        /// </summary>
        public static string getmybanner() {
            // The mybanner column is not written by this class either. This overload returns ""
            // when the value is missing, then applies getReplaceStr.
            string Str = string.Empty;
            string Strsql = "select top 1 mybanner FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["mybanner"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["mybanner"].ToString();
            }
            Str = NewsCode.getReplaceStr(Str);    //去掉字符串前后的逗号//
            return Str;
        }
        /// <summary>
        /// 得到自定义头部BANNER//
        /// </summary>
        public static string getmybanner(string classid) {
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            // Starts from "Default.aspx", which is returned when the row is missing or mybanner is
            // null. An empty stored value comes back as "", and no getReplaceStr pass is made.
            string Str = "Default.aspx";
            string Strsql = "select top 1 mybanner FROM web_group where classid=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["mybanner"] != System.DBNull.Value) {
                Str = CurrentData.Rows[0]["mybanner"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// 得到分类ID//
        /// </summary>
        public static string getclassID() {
            // Returns WebIdValue as text when the default row exists and "0" otherwise, so it
            // doubles as a presence check. With WebIdValue 3, a present row gives "3" and a
            // missing one gives "0".
            string Str = "0";
            string Strsql = "select top 1 classID FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["classID"] != System.DBNull.Value && CurrentData.Rows[0]["classID"].ToString() != "") {
                Str = CurrentData.Rows[0]["classID"].ToString();
            }
            return Str;
        }
        public static string getclassID(string classid) {
            // getclassID("12") gives "12" if row 12 exists and "0" otherwise. getclassID("")
            // behaves like getclassID().
            classid = ((classid != "") && (PageValidate.IsNumber(classid)) ? classid : DbHelper.ConnString.Instance.WebIdValue.ToString());
            string Str = "0";
            string Strsql = "select top 1 classID FROM web_group where classID=" + classid + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["classID"] != System.DBNull.Value && CurrentData.Rows[0]["classID"].ToString() != "") {
                Str = CurrentData.Rows[0]["classID"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// 得到管理对应网站//
        /// </summary>
        public static string getmanagesURL() {
            string Str = string.Empty;
            // The managesURL column is written only by Update. An empty value returns "".
            string Strsql = "select top 1 managesURL FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["managesURL"] != System.DBNull.Value && CurrentData.Rows[0]["managesURL"].ToString() != "") {
                Str = CurrentData.Rows[0]["managesURL"].ToString();
            }
            return Str;
        }
        /// <summary>
        ///对应底部版权信息//
        /// </summary>
        public static string getfootdoc() {
            string Str = string.Empty;
            string Strsql = "select top 1 footdoc FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["footdoc"] != System.DBNull.Value && CurrentData.Rows[0]["footdoc"].ToString() != "") {
                Str = CurrentData.Rows[0]["footdoc"].ToString();
            }
            return Str;
        }
        /// <summary>
        ///对应底部版权信息//
        /// </summary>
        public static string getfootdoc(string classid) {
            // Uses the same fallback as getkeywords(string): the numeric id's row first, then the
            // default row when its footdoc is missing or empty. Null, empty or non-numeric input
            // goes straight to the default row.
            string Str = string.Empty;
            string Strsql = string.Empty;
            DataTable CurrentData = new DataTable();
            if (classid != null && classid != "" && PageValidate.IsNumber(classid)) {
                Strsql = "select top 1 footdoc FROM web_group where classid=" + classid + "";
                CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["footdoc"] != System.DBNull.Value && CurrentData.Rows[0]["footdoc"].ToString() != "") {
                    Str = CurrentData.Rows[0]["footdoc"].ToString();
                } else {
                    Strsql = "select top 1 footdoc FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                    CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                    if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["footdoc"] != System.DBNull.Value && CurrentData.Rows[0]["footdoc"].ToString() != "") {
                        Str = CurrentData.Rows[0]["footdoc"].ToString();
                    }
                }
            } else {
                Strsql = "select top 1 footdoc FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
                CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["footdoc"] != System.DBNull.Value && CurrentData.Rows[0]["footdoc"].ToString() != "") {
                    Str = CurrentData.Rows[0]["footdoc"].ToString();
                }
            }
            return Str;
        }
        /// <summary>
        /// 得到水印文字信息//
        /// </summary>
        public static string getWatermarkText() {
            // This reader and the three after it return the default row's value as saved by
            // Update, or "" when the row is missing or the value is null or empty.
            string Str = string.Empty;
            string Strsql = "select top 1 WatermarkText FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["WatermarkText"] != System.DBNull.Value && CurrentData.Rows[0]["WatermarkText"].ToString() != "") {
                Str = CurrentData.Rows[0]["WatermarkText"].ToString();
            }
            return Str;
        }
        /// <summary>
        ///得到缩略的图片大小信息//
        /// </summary>
        public static string getThumbpath() {
            // Returned as stored text; no parsing into sizes happens here.
            string Str = string.Empty;
            string Strsql = "select top 1 Thumbpath FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["Thumbpath"] != System.DBNull.Value && CurrentData.Rows[0]["Thumbpath"].ToString() != "") {
                Str = CurrentData.Rows[0]["Thumbpath"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// 得到文字水印是背景式的还是透明式的//
        /// </summary>
        public static string getdaimgpath() {
            string Str = string.Empty;
            string Strsql = "select top 1 daimgpath FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["daimgpath"] != System.DBNull.Value && CurrentData.Rows[0]["daimgpath"].ToString() != "") {
                Str = CurrentData.Rows[0]["daimgpath"].ToString();
            }
            return Str;
        }
        /// <summary>
        /// 得到是加载文字水印还是图片水印//
        /// </summary>
        public static string getExtension() {
            string Str = string.Empty;
            string Strsql = "select top 1 Extension FROM web_group where classid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "";
            DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
            if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0]["Extension"] != System.DBNull.Value && CurrentData.Rows[0]["Extension"].ToString() != "") {
                Str = CurrentData.Rows[0]["Extension"].ToString();
            }
            return Str;
        }
        /// <summary>
        ///获得classid中Field字段段[一条中取一个]//
        /// </summary>
        public static string getStrForClassid(string classid, string Field) {
            // Reads any single named column of row classid. Field is wrapped in brackets with
            // every "]" doubled, so "a]b" becomes "[a]]b]" and stays one identifier. An empty or
            // non-numeric id, or an empty Field, returns "" without a query.
            string Str = string.Empty;
            if (classid != null && classid != "" && Field != "" && PageValidate.IsNumber(classid)) {
                // Any exception is caught and the method returns "". This covers an unknown column
                // name, and a null Field throwing on Replace.
                try {
                    string Strsql = "select top 1 [" + Field.Replace("]", "]]") + "] from web_group where classid=" + classid + "";
                    DataTable CurrentData = DbHelperSQL.Query(Strsql).Tables[0];
                    // The result column is looked up with the unbracketed Field, which is the
                    // column name the query returns.
                    if (CurrentData.Rows.Count > 0 && CurrentData.Rows[0][Field] != System.DBNull.Value && CurrentData.Rows[0][Field].ToString() != "") {
                        Str = CurrentData.Rows[0][Field].ToString();
                    }
                } catch {
                }
            }
            return Str;
        }
    }
}
