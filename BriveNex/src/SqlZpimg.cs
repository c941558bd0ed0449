/*
 * Reads and writes image records in SQL Server tables: zp_img rows matched by namecode, zp_Oldimg
 * or caller-named tables matched by OldimgId, and photo rows matched by pid. Each record holds a
 * thumbnail and an original byte array plus metadata. An instance works as a mutable record:
 * callers set its properties, then call an Add or Update method, which copies those values into a
 * SqlParameter array in a fixed index order and runs the statement through DbHelperSQL. Every
 * write runs first on the primary connection (zpConnString, or the news connection for the NewsImg
 * methods). When ConnString.Instance reports a backup database, the same SQL text and parameter
 * array are then run there. Static members handle existence checks, deletes, blob reads, filtered
 * lists and the next photo number.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
namespace BriveNex
{
    /// <summary>
    /// 数据访问类:zpimg
    /// </summary>
    public class SqlZpimg
    {
        #region 构造函数
        /// <summary>
        /// Does nothing, so every field keeps its default: null for strings and byte arrays, 0 for
        /// ints, DateTime.MinValue for dates. A write method sends whatever a property still holds,
        /// so callers must set every property that the chosen statement uses before calling it.
        /// </summary>
        public SqlZpimg()
        { }
        #endregion  BasicMethod
        #region 属性
        private int _ID;
        private int _ClassID;
        /// <summary>
        /// Holds the value that matches zp_img rows in Update, Update(strTable) and the insert
        /// methods; Delete and GetZpimg take their own namecode argument instead of reading this
        /// field.
        /// </summary>
        private string _namecode;
        private string _Caption;
        /// <summary>
        /// Holds the full-size image bytes, bound as an Image-typed parameter; GetZpimg and
        /// GetPhoto read this column whenever the size argument is anything other than "S" or "s".
        /// </summary>
        private byte[] _BytesOriginal;
        /// <summary>
        /// Holds the thumbnail bytes, read back by GetZpimg and GetPhoto when the size argument is
        /// "S" or "s".
        /// </summary>
        private byte[] _BytesThumb;
        private int _PID;
        private string _name;
        private string _innamecode;
        private string _inip;
        /// <summary>
        /// Backs the adddate property; no statement in this class binds it, since UpdatePhoto
        /// writes DateTime.Now to the adddate column and AddPhoto does not list that column.
        /// </summary>
        private DateTime _adddate;
        private int _EditId;
        /// <summary>
        /// Holds the timestamp that every zp_img and zp_Oldimg-shaped insert and update writes to
        /// the gDate column; it is never filled in automatically, so the caller supplies it.
        /// </summary>
        private DateTime _gDate;
        private int _EntityId;
        private int _RoleId;
        private int _PageCode;
        private int _zpClassID;
        /// <summary>
        /// Holds the value written to the ZpInfoId column by the full Oldimg and NewsImg insert and
        /// update methods; the Part and Page updates leave that column as it is.
        /// </summary>
        private string _ZpInfoId;
        /// <summary>
        /// Holds the value that the WHERE clause of every Oldimg and NewsImg update compares
        /// against, and the value stored in the OldimgId column by the Oldimg and NewsImg inserts.
        /// </summary>
        private string _OldimgId;
        private string _Content;
        private string _Hyzz;
        private string _gNamecode;
        private string _gIp;
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        public string ZpInfoId
        {
            set { _ZpInfoId = value; }
            get { return _ZpInfoId; }
        }
        /// <summary>
        /// Identifies the zp_Oldimg-shaped row. An update whose OldimgId matches no row changes
        /// nothing, and the affected-row count from ExecuteSql is not checked here.
        /// </summary>
        public string OldimgId
        {
            set { _OldimgId = value; }
            get { return _OldimgId; }
        }

        public string Content
        {
            set { _Content = value; }
            get { return _Content; }
        }
        public string Hyzz
        {
            set { _Hyzz = value; }
            get { return _Hyzz; }
        }
        public string gNamecode
        {
            set { _gNamecode = value; }
            get { return _gNamecode; }
        }
        public string gIp
        {
            set { _gIp = value; }
            get { return _gIp; }
        }
        public int EntityId
        {
            set { _EntityId = value; }
            get { return _EntityId; }
        }
        public int RoleId
        {
            set { _RoleId = value; }
            get { return _RoleId; }
        }
        /// <summary>
        /// Bound as an Int parameter by the Oldimg and NewsImg writes, including the narrow
        /// UpdateOldimgPage variants that change only this, RoleId, EditId and gDate.
        /// </summary>
        public int PageCode
        {
            set { _PageCode = value; }
            get { return _PageCode; }
        }

        public int EditId
        {
            set { _EditId = value; }
            get { return _EditId; }
        }
        /// <summary>
        /// Read only by UpdatePhoto; set it to the pid of an existing photo row before calling,
        /// since the default 0 would be compared against pid in the WHERE clause.
        /// </summary>
        public int PID
        {
            set { _PID = value; }
            get { return _PID; }
        }
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        public int ClassID
        {
            set { _ClassID = value; }
            get { return _ClassID; }
        }
        /// <summary>
        /// 图片分类
        /// </summary>
        public int zpClassID
        {
            set { _zpClassID = value; }
            get { return _zpClassID; }
        }
        /// <summary>
        /// 添加日期
        /// </summary>
        public DateTime adddate
        {
            set { _adddate = value; }
            get { return _adddate; }
        }
        /// <summary>
        /// Read by Add, Add(strTable), Update and Update(strTable); in both updates it is the only
        /// value in the WHERE clause, so every zp_img row that shares it is overwritten together.
        /// </summary>
        public string namecode
        {
            set { _namecode = value; }
            get { return _namecode; }
        }
        public string Caption
        {
            set { _Caption = value; }
            get { return _Caption; }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 添加人
        /// </summary>
        public string innamecode
        {
            set { _innamecode = value; }
            get { return _innamecode; }
        }
        /// <summary>
        /// 添加IP
        /// </summary>
        public string inip
        {
            set { _inip = value; }
            get { return _inip; }
        }

        /// <summary>
        /// Passed as is to the Image-typed parameters; the class never resizes or checks the bytes,
        /// so the caller produces both BytesOriginal and BytesThumb.
        /// </summary>
        public byte[] BytesOriginal
        {
            set { _BytesOriginal = value; }
            get { return _BytesOriginal; }
        }
        public byte[] BytesThumb
        {
            set { _BytesThumb = value; }
            get { return _BytesThumb; }
        }
        #endregion
        #region 数据库 系统文章图片 BasicMethod==========================================
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string namecode)
        {
            // Counts zp_img rows with the given namecode on the primary connection only;
            // DbHelperSQL.Exists turns the count into the returned bool, and the backup database
            // is never consulted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_img ");
            strSql.Append(" where namecode=@namecode");
            // The parameter is declared as NVarChar with no size, so SqlClient infers the size
            // from the value at execution.
            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            parameters[0].Value = namecode;


            return DbHelperSQL.Exists(strSql.ToString(), zpConnString, parameters);
        }
        /// <summary>
        /// 是否存在该记录 程序附件
        /// </summary>
        public static bool ExistsInfoImg(string namecode)
        {
            // Same shape as Exists, but checks the zp_InfoImg table; no write method in this class
            // targets that table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_InfoImg ");
            strSql.Append(" where namecode=@namecode");
            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            parameters[0].Value = namecode;


            return DbHelperSQL.Exists(strSql.ToString(), zpConnString, parameters);
        }
        /// <summary>
        /// 是否存在该记录 图片库
        /// </summary>
        public static bool ExistsOldimg(string OldimgId)
        {
            // Existence check against zp_Oldimg by OldimgId, the same value the Oldimg updates and
            // DeleteOldimg match on.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_Oldimg ");
            strSql.Append(" where OldimgId=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@OldimgId", SqlDbType.NVarChar)			};
            parameters[0].Value = OldimgId;


            return DbHelperSQL.Exists(strSql.ToString(), zpConnString, parameters);
        }
        /// <summary>
        /// 是否存在该记录 图片库
        /// </summary>
        public static bool ExistsOldimg(string OldimgId, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // The table name is joined into the SQL text, not passed as a parameter, so strTable
            // must be a bare table name. For example, "t1" produces "select count(1) from t1 where
            // OldimgId=@OldimgId". Only the primary connection is queried.
            strSql.Append("select count(1) from " + strTable);
            strSql.Append(" where OldimgId=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@OldimgId", SqlDbType.NVarChar)			};
            parameters[0].Value = OldimgId;


            return DbHelperSQL.Exists(strSql.ToString(), zpConnString, parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsPhoto(string PID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from photo ");
            strSql.Append(" where pid=@PID");
            SqlParameter[] parameters = {
					new SqlParameter("@PID", SqlDbType.Int,4)			};
            // int.Parse runs before any database call. A null argument throws
            // ArgumentNullException, text such as "abc" throws FormatException, and values beyond
            // the int range throw OverflowException, so none of these reach the query.
            parameters[0].Value = int.Parse(PID);


            return DbHelperSQL.Exists(strSql.ToString(), zpConnString, parameters);
        }

        /// <summary>
        /// 增加一条数据 系统文章图片
        /// </summary>
        public void Add()
        {
            // Inserts one zp_img row from the current properties; namecode, caption, ClassID, both
            // byte arrays, EditId and gDate are the only columns supplied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_img ");
            strSql.Append(" ([namecode],[caption],[ClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@caption,@ClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            SqlParameter[] parameters = {				
					new SqlParameter("@namecode", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime)};
            // Each index must line up with the order of the array above. SqlClient binds by
            // parameter name, but these assignments are by position, so reordering the array
            // without these lines puts values under the wrong names.
            parameters[0].Value = namecode;
            parameters[1].Value = Caption;
            parameters[2].Value = ClassID;
            parameters[3].Value = BytesThumb;
            parameters[4].Value = BytesOriginal;
            parameters[5].Value = EditId;
            parameters[6].Value = gDate;
            // The primary insert runs first. If it throws, control leaves the method and the
            // backup statement is never attempted.
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                // Replays the identical SQL text and parameter array on the backup connection.
                // ExistsZpSqlBak is re-read from ConnString.Instance on every call, so toggling it
                // takes effect for the next write.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据 系统文章图片
        /// </summary>
        public void Add(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Same insert as Add, but into the table named by strTable. The name is concatenated,
            // so it must be a plain identifier; the statement still goes to zpConnString and its
            // backup, not to the news database.
            strSql.Append("INSERT INTO " + strTable);
            strSql.Append(" ([namecode],[caption],[ClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@caption,@ClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            SqlParameter[] parameters = {				
					new SqlParameter("@namecode", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime)};
            parameters[0].Value = namecode;
            parameters[1].Value = Caption;
            parameters[2].Value = ClassID;
            parameters[3].Value = BytesThumb;
            parameters[4].Value = BytesOriginal;
            parameters[5].Value = EditId;
            parameters[6].Value = gDate;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据 程序图片添加
        /// </summary>
        public void AddOldimg()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_Oldimg ");
            // Writes all fourteen Oldimg columns in one insert. Unlike Add it stores no namecode
            // or ClassID; it uses OldimgId, ZpInfoId and zpClassID instead.
            strSql.Append(" ([OldimgId],[ZpInfoId],[caption],[Content],[Hyzz],[gNamecode],[gIp],[PageCode],[RoleId],[zpClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@OldimgId,@ZpInfoId,@caption,@Content,@Hyzz,@gNamecode,@gIp,@PageCode,@RoleId,@zpClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            SqlParameter[] parameters = {				
					new SqlParameter("@OldimgId", SqlDbType.NVarChar),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime)};
            // Fourteen positional assignments that must stay in step with the fourteen parameters
            // declared above; OldimgId is index 0 here but index 13 in the update methods.
            parameters[0].Value = OldimgId;
            parameters[1].Value = ZpInfoId;
            parameters[2].Value = Caption;
            parameters[3].Value = Content;
            parameters[4].Value = Hyzz;
            parameters[5].Value = gNamecode;
            parameters[6].Value = gIp;
            parameters[7].Value = PageCode;
            parameters[8].Value = RoleId;
            parameters[9].Value = zpClassID;
            parameters[10].Value = BytesThumb;
            parameters[11].Value = BytesOriginal;
            parameters[12].Value = EditId;
            parameters[13].Value = gDate;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据 
        /// </summary>
        public void AddOldimg(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Identical to AddOldimg except for the target table, which the caller names; the
            // primary and backup connections are the same ones AddOldimg uses.
            strSql.Append("INSERT INTO " + strTable);
            strSql.Append(" ([OldimgId],[ZpInfoId],[caption],[Content],[Hyzz],[gNamecode],[gIp],[PageCode],[RoleId],[zpClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@OldimgId,@ZpInfoId,@caption,@Content,@Hyzz,@gNamecode,@gIp,@PageCode,@RoleId,@zpClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            SqlParameter[] parameters = {				
					new SqlParameter("@OldimgId", SqlDbType.NVarChar),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime)};
            parameters[0].Value = OldimgId;
            parameters[1].Value = ZpInfoId;
            parameters[2].Value = Caption;
            parameters[3].Value = Content;
            parameters[4].Value = Hyzz;
            parameters[5].Value = gNamecode;
            parameters[6].Value = gIp;
            parameters[7].Value = PageCode;
            parameters[8].Value = RoleId;
            parameters[9].Value = zpClassID;
            parameters[10].Value = BytesThumb;
            parameters[11].Value = BytesOriginal;
            parameters[12].Value = EditId;
            parameters[13].Value = gDate;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据 系统新闻图片
        /// </summary>
        public void AddNewsImg(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Same column list as AddOldimg(strTable), but the statement is later sent to the news
            // database rather than to zpConnString.
            strSql.Append("INSERT INTO " + strTable);
            strSql.Append(" ([OldimgId],[ZpInfoId],[caption],[Content],[Hyzz],[gNamecode],[gIp],[PageCode],[RoleId],[zpClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@OldimgId,@ZpInfoId,@caption,@Content,@Hyzz,@gNamecode,@gIp,@PageCode,@RoleId,@zpClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            SqlParameter[] parameters = {				
					new SqlParameter("@OldimgId", SqlDbType.NVarChar),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime)};
            parameters[0].Value = OldimgId;
            parameters[1].Value = ZpInfoId;
            parameters[2].Value = Caption;
            parameters[3].Value = Content;
            parameters[4].Value = Hyzz;
            parameters[5].Value = gNamecode;
            parameters[6].Value = gIp;
            parameters[7].Value = PageCode;
            parameters[8].Value = RoleId;
            parameters[9].Value = zpClassID;
            parameters[10].Value = BytesThumb;
            parameters[11].Value = BytesOriginal;
            parameters[12].Value = EditId;
            parameters[13].Value = gDate;
            // Uses ConnStringNewsSql as the primary and the ExistsNewSqlBak / ConnStringNewSqlBak
            // pair as the backup, so news image rows never touch the zp databases.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsSql, parameters);
            //备份系统新闻图片
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据 个人图片管理
        /// </summary>
        public void AddPhoto()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO photo ");
            // Supplies only name, inip, innamecode, ClassID and the two byte arrays. No pid or
            // adddate value is sent, so whatever the photo table holds for those columns comes
            // from the database side.
            strSql.Append(" ([name],[inip],[innamecode],[ClassID],[BytesThumb],[BytesOriginal]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@name,@inip,@innamecode,@ClassID,@BytesThumb,@BytesOriginal) ");
            SqlParameter[] parameters = {				
					new SqlParameter("@name", SqlDbType.NVarChar),
					new SqlParameter("@inip", SqlDbType.NVarChar),
					new SqlParameter("@innamecode", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image)};
            // The name, inip and innamecode properties are bound here and again in UpdatePhoto; no
            // other method reads them.
            parameters[0].Value = name;
            parameters[1].Value = inip;
            parameters[2].Value = innamecode;
            parameters[3].Value = ClassID;
            parameters[4].Value = BytesThumb;
            parameters[5].Value = BytesOriginal;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                //备份
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据 系统文章图片
        /// </summary>
        public void Update()
        {
            StringBuilder strSql = new StringBuilder();
            // Rewrites every zp_img column except namecode itself, including both blobs, so a
            // caller that changes only the caption must still reload and set the existing image
            // bytes or they are replaced with whatever the properties hold.
            strSql.Append("UPDATE zp_img SET ");
            strSql.Append(" [caption]=@caption,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[gDate]=@gDate,[EditId]=@EditId");
            strSql.Append(" WHERE [namecode]=@namecode");
            SqlParameter[] parameters = {					
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@namecode", SqlDbType.NVarChar)
                                         };
            parameters[0].Value = Caption;
            parameters[1].Value = ClassID;
            parameters[2].Value = BytesThumb;
            parameters[3].Value = BytesOriginal;
            parameters[4].Value = gDate;
            parameters[5].Value = EditId;
            // namecode is bound last because it fills the WHERE clause, which comes after all the
            // SET columns.
            parameters[6].Value = namecode;

            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据 系统文章图片
        /// </summary>
        public void Update(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // The table name and " SET " are appended separately, so the leading space in " SET "
            // is what keeps them apart; for example "t1" yields "UPDATE t1 SET  [caption]=...".
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [caption]=@caption,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[gDate]=@gDate,[EditId]=@EditId");
            strSql.Append(" WHERE [namecode]=@namecode");
            SqlParameter[] parameters = {					
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@namecode", SqlDbType.NVarChar)
                                         };
            parameters[0].Value = Caption;
            parameters[1].Value = ClassID;
            parameters[2].Value = BytesThumb;
            parameters[3].Value = BytesOriginal;
            parameters[4].Value = gDate;
            parameters[5].Value = EditId;
            parameters[6].Value = namecode;

            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        /// <summary>
        /// 更新一条图片数据 程序图片添加
        /// </summary>
        public void UpdateOldimg()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Oldimg SET ");
            // Full overwrite of a zp_Oldimg row matched by OldimgId: every column except OldimgId
            // is replaced, including ZpInfoId, zpClassID and both blobs.
            strSql.Append(" [ZpInfoId]=@ZpInfoId,[caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[zpClassID]=@zpClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            // Index 13 carries OldimgId for the WHERE clause; indexes 0 to 12 follow the SET list
            // in order.
            parameters[0].Value = ZpInfoId;
            parameters[1].Value = Caption;
            parameters[2].Value = Content;
            parameters[3].Value = Hyzz;
            parameters[4].Value = gNamecode;
            parameters[5].Value = gIp;
            parameters[6].Value = PageCode;
            parameters[7].Value = RoleId;
            parameters[8].Value = zpClassID;
            parameters[9].Value = BytesThumb;
            parameters[10].Value = BytesOriginal;
            parameters[11].Value = EditId;
            parameters[12].Value = gDate;
            parameters[13].Value = OldimgId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据 程序图片添加
        /// </summary>
        public void UpdateOldimg(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Same full overwrite as UpdateOldimg, applied to the caller-named table on
            // zpConnString and its backup.
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [ZpInfoId]=@ZpInfoId,[caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[zpClassID]=@zpClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            parameters[0].Value = ZpInfoId;
            parameters[1].Value = Caption;
            parameters[2].Value = Content;
            parameters[3].Value = Hyzz;
            parameters[4].Value = gNamecode;
            parameters[5].Value = gIp;
            parameters[6].Value = PageCode;
            parameters[7].Value = RoleId;
            parameters[8].Value = zpClassID;
            parameters[9].Value = BytesThumb;
            parameters[10].Value = BytesOriginal;
            parameters[11].Value = EditId;
            parameters[12].Value = gDate;
            parameters[13].Value = OldimgId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据 
        /// </summary>
        public void UpdateNewsImg(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Same thirteen-column overwrite as UpdateOldimg(strTable), sent to the news database
            // and, when ExistsNewSqlBak is set, to the news backup.
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [ZpInfoId]=@ZpInfoId,[caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[zpClassID]=@zpClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            parameters[0].Value = ZpInfoId;
            parameters[1].Value = Caption;
            parameters[2].Value = Content;
            parameters[3].Value = Hyzz;
            parameters[4].Value = gNamecode;
            parameters[5].Value = gIp;
            parameters[6].Value = PageCode;
            parameters[7].Value = RoleId;
            parameters[8].Value = zpClassID;
            parameters[9].Value = BytesThumb;
            parameters[10].Value = BytesOriginal;
            parameters[11].Value = EditId;
            parameters[12].Value = gDate;
            parameters[13].Value = OldimgId;
            // Like AddNewsImg, this uses the news connection pair rather than zpConnString.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsSql, parameters);
            //备份系统新闻图片
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 同步程序图片添加
        /// </summary>
        public void UpdateOldimgPart()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Oldimg SET ");
            // Updates only the descriptive columns plus EditId and gDate. ZpInfoId, zpClassID,
            // BytesThumb and BytesOriginal are left untouched, so this is the variant to use when
            // the image bytes are not loaded.
            strSql.Append(" [caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            // Ten parameters in total, with OldimgId again last for the WHERE clause.
            parameters[0].Value = Caption;
            parameters[1].Value = Content;
            parameters[2].Value = Hyzz;
            parameters[3].Value = gNamecode;
            parameters[4].Value = gIp;
            parameters[5].Value = PageCode;
            parameters[6].Value = RoleId;
            parameters[7].Value = EditId;
            parameters[8].Value = gDate;
            parameters[9].Value = OldimgId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 同步程序图片添加
        /// </summary>
        public void UpdateOldimgPart(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Partial update of the caller-named table on the zp connections; the columns it
            // changes match UpdateOldimgPart exactly.
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            parameters[0].Value = Caption;
            parameters[1].Value = Content;
            parameters[2].Value = Hyzz;
            parameters[3].Value = gNamecode;
            parameters[4].Value = gIp;
            parameters[5].Value = PageCode;
            parameters[6].Value = RoleId;
            parameters[7].Value = EditId;
            parameters[8].Value = gDate;
            parameters[9].Value = OldimgId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
     
        /// <summary>
        /// 同步新闻图片添加
        /// </summary>
        public void UpdateNewsImgPart(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Partial update on the news database, leaving ZpInfoId, zpClassID and the blobs
            // untouched, like UpdateOldimgPart.
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@Hyzz", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            parameters[0].Value = Caption;
            parameters[1].Value = Content;
            parameters[2].Value = Hyzz;
            parameters[3].Value = gNamecode;
            parameters[4].Value = gIp;
            parameters[5].Value = PageCode;
            parameters[6].Value = RoleId;
            parameters[7].Value = EditId;
            parameters[8].Value = gDate;
            parameters[9].Value = OldimgId;
            // Uses the news connection pair for both the primary and the backup statement.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsSql, parameters);
            //备份系统新闻图片
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 同步程序图片添加栏目
        /// </summary>
        public void UpdateOldimgPage()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Oldimg SET ");
            // The narrowest zp_Oldimg update: only PageCode, RoleId, EditId and gDate change, so
            // it moves a row to another page or role without touching its caption or content.
            strSql.Append(" [PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            // Five values in SET order, then OldimgId for the WHERE clause.
            parameters[0].Value = PageCode;
            parameters[1].Value = RoleId;
            parameters[2].Value = EditId;
            parameters[3].Value = gDate;
            parameters[4].Value = OldimgId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 同步程序图片添加栏目
        /// </summary>
        public void UpdateOldimgPage(string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            // Unlike the parameterless UpdateOldimgPage, this overload also writes caption, so
            // Caption must be set on the instance or the column receives its current value.
            strSql.Append(" [caption]=@caption,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            SqlParameter[] parameters = {
                    new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@PageCode", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
                   new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@OldimgId", SqlDbType.NVarChar)};
            // Caption takes index 0 here, which shifts every later index by one compared with
            // UpdateOldimgPage.
            parameters[0].Value = Caption;
            parameters[1].Value = PageCode;
            parameters[2].Value = RoleId;
            parameters[3].Value = EditId;
            parameters[4].Value = gDate;
            parameters[5].Value = OldimgId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 修改一条数据 个人图片管理
        /// </summary>
        public void UpdatePhoto()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE photo SET ");
            // Rewrites every listed photo column for the row whose pid equals the PID property,
            // including both blobs.
            strSql.Append(" [name]=@name,[inip]=@inip,[innamecode]=@innamecode,[adddate]=@adddate,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal");
            strSql.Append(" WHERE [pid]=@PID");
            SqlParameter[] parameters = {					
					new SqlParameter("@name", SqlDbType.NVarChar),
					new SqlParameter("@inip", SqlDbType.NVarChar),
					new SqlParameter("@innamecode", SqlDbType.NVarChar),
					new SqlParameter("@adddate", SqlDbType.DateTime),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@PID", SqlDbType.Int,4)};
            parameters[0].Value = name;
            parameters[1].Value = inip;
            parameters[2].Value = innamecode;
            // The adddate column is stamped with the current local time instead of the adddate
            // property. Because GetPhotoList sorts by adddate descending, an edited photo moves to
            // the top of that list.
            parameters[3].Value = DateTime.Now;
            parameters[4].Value = ClassID;
            parameters[5].Value = BytesThumb;
            parameters[6].Value = BytesOriginal;
            // PID is an int property here, so no parsing happens, unlike ExistsPhoto and GetPhoto,
            // which take a string.
            parameters[7].Value = PID;
            // The primary and the backup each run this update separately, and no transaction spans
            // the two.
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                //备份修改一条数据 个人图片管理
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据 系统文章图片
        /// </summary>
        public void Delete(string namecode)
        {
            // The namecode parameter hides the property of the same name, so the argument, not the
            // instance's namecode, chooses which zp_img rows are removed. Every row sharing that
            // namecode goes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_img ");
            strSql.Append("where namecode=@namecode");
            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            parameters[0].Value = namecode;

            // Deletes on the primary first, then repeats on the backup when one is configured; a
            // failure on the primary throws before the backup delete runs.
            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份删除一条数据 系统文章图片
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据 程序图片添加
        /// </summary>
        public static void DeleteOldimg(string OldimgId)
        {
            // Static, so it needs no instance; it removes every zp_Oldimg row whose OldimgId
            // matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_Oldimg ");
            strSql.Append("where OldimgId=@OldimgId");
            SqlParameter[] parameters = {
					new SqlParameter("@OldimgId", SqlDbType.NVarChar)			};
            parameters[0].Value = OldimgId;

            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            //备份删除一条数据 程序图片添加
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据 个人图片管理
        /// </summary>
        public void DeletePhoto(int PID)
        {
            // The PID argument hides the PID property, so the row removed is the one named by the
            // argument.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from photo ");
            strSql.Append("where pid=@PID");
            SqlParameter[] parameters = {
					new SqlParameter("@PID", SqlDbType.Int,4)			};
            parameters[0].Value = PID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), zpConnString, parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                //备份删除一条数据 个人图片管理
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 获取个人图片管理最大编号
        /// </summary>
        public static int GetmaxID()
        {
            // k starts at 1, which is what an empty photo table, or one whose top PID is null,
            // returns.
            int k = 1;
            // Sorting descending and taking the first row gives the largest PID on the primary.
            DataTable zpds = DbHelperSQL.Query("select top 1 PID from photo order by PID desc", zpConnString).Tables[0];
            // Starts as an empty table, so when no backup is configured its Rows.Count is 0 and
            // the comparison below is skipped.
            DataTable zpBakds = new DataTable();
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                //备份数据库
                zpBakds = DbHelperSQL.Query("select top 1 PID from photo order by PID desc", ConnString.Instance.ConnStringZpBak).Tables[0];
            }
            // The backup value is consulted only inside this branch. If the primary is empty, the
            // result is 1 even when the backup still holds rows.
            if (zpds.Rows.Count > 0)
            {
                // Guards against a null PID on the primary; DBNull.Value.ToString() yields an
                // empty string, so the second test also covers that case.
                if (zpds.Rows[0]["PID"] != System.DBNull.Value && zpds.Rows[0]["PID"].ToString() != "")
                {

                    // The same empty-string test covers a null PID in the backup row, so a backup
                    // with only a null PID falls through to the primary value alone.
                    if (ConnString.Instance.ExistsZpSqlBak && zpBakds.Rows.Count > 0 && zpBakds.Rows[0]["PID"].ToString() != "")
                    {
                        k = (int.Parse(zpds.Rows[0]["PID"].ToString()) >= int.Parse(zpBakds.Rows[0]["PID"].ToString()) ? (int.Parse(zpds.Rows[0]["PID"].ToString())) : (int.Parse(zpBakds.Rows[0]["PID"].ToString())));
                    }
                    else
                    {
                        // With no usable backup value, the primary maximum alone is used: a top
                        // PID of 40 becomes 41 after the increment.
                        k = int.Parse(zpds.Rows[0]["PID"].ToString());
                    }
                    k = k + 1;
                }
            }
            // Both queries run separately from any insert, so the returned number is only a
            // suggestion; nothing here reserves it.
            return k;
        }
        /// <summary>
        /// 得到一个对象实体 系统文章图片
        /// </summary>
        public static System.IO.Stream GetZpimg(string namecode, string size)
        {
            // Selects one blob column from zp_img. "S" or "s" picks the thumbnail; any other
            // value, including null, picks the original.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (size == "S" || size == "s")
            {
                strSql.Append("Top 1 BytesThumb");

            }
            else
            {
                strSql.Append("Top 1 BytesOriginal");
            }
            strSql.Append(" FROM zp_img ");
            strSql.Append(" where namecode=@namecode");
            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            // A null namecode is replaced before binding, so the query still runs with a non-null
            // string value.
            parameters[0].Value = namecode ?? "";
            // GetSingle is called outside the try block, so any exception it lets through reaches
            // the caller instead of becoming null.
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), zpConnString, parameters);
            try
            {
                // With no matching row, obj is null, the cast yields null, and the MemoryStream
                // constructor throws; a DBNull blob makes the cast itself throw. Both land in the
                // catch, so the caller gets null. Otherwise the stream wraps the fetched array at
                // position 0.
                return new System.IO.MemoryStream((byte[])obj);

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体 个人图片管理
        /// </summary>
        public static System.IO.Stream GetPhoto(string PID, string size)
        {
            // Same size rule as GetZpimg: "S" or "s" reads BytesThumb, anything else reads
            // BytesOriginal, here from the photo table matched by pid.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (size == "S" || size == "s")
            {
                strSql.Append("Top 1 BytesThumb");
            }
            else
            {
                strSql.Append("Top 1 BytesOriginal");
            }
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid=@PID");
            SqlParameter[] parameters = {
					new SqlParameter("@PID", SqlDbType.Int,4)			};
            // The string is assigned directly to an Int-typed parameter, so it is converted only
            // when the command runs inside GetSingle, before the try block; bad text therefore
            // does not become null here.
            parameters[0].Value = PID;
            object obj = DbHelperSQL.GetSingle(strSql.ToString(), zpConnString, parameters);
            try
            {
                // Returns null on the same conditions as GetZpimg: no row, or a null blob in the
                // chosen column.
                return new System.IO.MemoryStream((byte[])obj);
            }
            catch { return null; }
        }

        /// <summary>
        /// 获取总数
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // Counts photo rows with pid greater than 0, plus any caller-supplied condition.
            int i = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid >0 ");
            // strWhere is appended straight after "where pid >0 ", so it must begin with its own
            // connector. For example, " and classid=3" gives "... where pid >0  and classid=3". A
            // null strWhere throws NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            i = DbHelperSQL.ExecuteCount(strSql.ToString(), zpConnString);

            return i;
        }
        /// <summary>
        /// 获得数据列表zpimg 系统文章图片管理
        /// </summary>
        public static DataSet GetzpimgList(string strWhere)
        {
            // Returns only id, caption, namecode and classid, so list screens never pull the
            // blobs; the bytes are fetched one at a time through GetZpimg.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [id],[caption],[namecode],[classid] ");
            strSql.Append(" FROM zp_img ");
            strSql.Append(" where id>0 ");
            // Same filter rule as GetCount: the text follows "where id>0 " and must start with a
            // connector such as " and ". It also comes before the ORDER BY appended next, so it
            // cannot contain its own ordering.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Newest ids first; the ordering is fixed and cannot be changed through strWhere.
            strSql.Append(" order by id desc");
            return DbHelperSQL.Query(strSql.ToString(), zpConnString);
        }
        /// <summary>
        /// 获取 个人图片管理
        /// </summary>
        public static DataSet GetPhotoList(string strWhere)
        {
            // Lists photo metadata without the blobs, newest adddate first; this ordering is why
            // UpdatePhoto's DateTime.Now stamp reorders the list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [pid],[name],[adddate],[classid],[innamecode],[inip] ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid>0 ");
            // strWhere follows "where pid>0 " with no separator added, so it needs a leading space
            // and connector, as in GetCount.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by adddate desc");
            return DbHelperSQL.Query(strSql.ToString(), zpConnString);
        }
        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            // strTop goes directly after "select top ", so it must be a row count such as "10",
            // which yields "select top 10  *  FROM zp_img ". Every column is returned, including
            // both blobs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM zp_img ");
            // Unlike the other list methods, no WHERE keyword is written here, so a non-empty
            // strWhere must supply its own, for example " where classid=2".
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), zpConnString);
        }
        #endregion  BasicMethod
        #region 图片库文件上传资料

        /// <summary>
        /// Read once, when the class is first initialized, from ConnString.Instance; later changes
        /// to that property are not seen here, while the backup and news connection strings are
        /// re-read on every call. Being a public, non-readonly static field, any code can reassign
        /// it and redirect all primary zp reads and writes.
        /// </summary>
        public static string zpConnString = ConnString.Instance.ConnStringKfaZpImgSql;
        #endregion
    }
}
