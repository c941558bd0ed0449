/*
 * Maps rows of several Access picture tables (zp_img, zp_InfoImg, zp_Oldimg, photo and tables
 * named by the caller) to one mutable object, and runs OLE DB commands against them through
 * DBAccess. A caller fills the properties and then calls an Add, Update or Delete method. That
 * method binds the current property values in placeholder order and executes once on the primary
 * picture connection, or the news connection for the NewsImg methods. It then runs the same SQL
 * text and the same parameter array against the matching backup connection when ConnString reports
 * that one exists. Static helpers check whether keys exist, work out the next photo id across both
 * copies, stream stored image bytes and return filtered lists. Apart from the instance's
 * properties, the only shared state is the ConnString.Instance singleton, which supplies every
 * connection string and backup flag.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;
namespace BriveNex
{
   /// <summary>
   /// One instance holds the values for a single row. Every write method reads the properties at
   /// the moment it is called, so each property a method binds must be set first. Unset properties
   /// go out as their C# defaults: 0 for ints, null for strings and arrays, and DateTime.MinValue
   /// for dates.
   /// </summary>
   public class OleDbZpimg
   {
        private int _ID;
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// Bound to the [ClassID] column by Add, Update, AddPhoto and UpdatePhoto, so the same
        /// property serves both zp_img and photo rows.
        /// </summary>
        private int _ClassID;
        public int ClassID
        {
            set { _ClassID = value; }
            get { return _ClassID; }
        }
        /// <summary>
        /// Bound to [zpClassID] only by the full Oldimg and NewsImg inserts and updates. The Part
        /// and Page updates leave that column as it is stored.
        /// </summary>
        private int _zpClassID;
        /// <summary>
        /// 图片大类
        /// </summary>
        public int zpClassID
        {
            set { _zpClassID = value; }
            get { return _zpClassID; }
        }
        /// <summary>
        /// Written by AddOldimg, UpdateOldimg and their NewsImg counterparts. UpdateOldimgPart,
        /// UpdateNewsImgPart and both UpdateOldimgPage overloads leave the stored value untouched.
        /// </summary>
        private string _ZpInfoId;
        /// <summary>
        /// 信息ID标识
        /// </summary>
        public string ZpInfoId
        {
            set { _ZpInfoId = value; }
            get { return _ZpInfoId; }
        }
        /// <summary>
        /// Key of the Oldimg-style tables. Every UpdateOldimg, UpdateOldimgPart, UpdateOldimgPage
        /// and NewsImg update matches rows on [OldimgId] equal to this value, so it must be set
        /// before those calls. The inserts store it as given; nothing here generates it.
        /// </summary>
        private string _OldimgId;
        /// <summary>
        /// 图片ID标识
        /// </summary>
        public string OldimgId
        {
            set { _OldimgId = value; }
            get { return _OldimgId; }
        }
        /// <summary>
        /// Key for zp_img rows. Update and Update(strTable) match [namecode] against this property
        /// and never write it. Changing it before an update therefore targets a different row; it
        /// does not rename the current one.
        /// </summary>
        private string _namecode;
        public string namecode
        {
            set { _namecode = value; }
            get { return _namecode; }
        }
        private string _Caption;
        public string Caption
        {
            set { _Caption = value; }
            get { return _Caption; }
        }
        /// <summary>
        /// Written only by the Oldimg-style and NewsImg inserts and updates. The zp_img and photo
        /// methods do not bind it.
        /// </summary>
        private string _Content;
        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            set { _Content = value; }
            get { return _Content; }
        }
        private string _Hyzz;
        /// <summary>
        /// 会议主旨
        /// </summary>
        public string Hyzz
        {
            set { _Hyzz = value; }
            get { return _Hyzz; }
        }
        /// <summary>
        /// Full-size image bytes, bound as VarBinary. GetZpimg and GetPhoto return this column
        /// whenever the size argument is anything other than S or s.
        /// </summary>
        private byte[] _BytesOriginal;
        /// <summary>
        /// 原图
        /// </summary>
        public byte[] BytesOriginal
        {
            set { _BytesOriginal = value; }
            get { return _BytesOriginal; }
        }
        /// <summary>
        /// Thumbnail bytes. GetZpimg and GetPhoto return this column only for size S or s.
        /// </summary>
        private byte[] _BytesThumb;
        /// <summary>
        /// 缩略图
        /// </summary>
        public byte[] BytesThumb
        {
            set { _BytesThumb = value; }
            get { return _BytesThumb; }
        }
        /// <summary>
        /// Photo key. UpdatePhoto matches [pid] on it and ExistsPhoto and DeletePhoto take it as an
        /// argument. AddPhoto does not list pid among its columns, so this property has no effect
        /// on inserts.
        /// </summary>
        private int _PID;
        /// <summary>
        /// 图片库PID
        /// </summary>
        public int PID
        {
            set { _PID = value; }
            get { return _PID; }
        }
        /// <summary>
        /// Bound to [EditId] by every zp_img and Oldimg-style write. The photo methods do not bind
        /// it.
        /// </summary>
        private int _EditId;
        /// <summary>
        /// 图片库设置
        /// </summary>
        public int EditId
        {
            set { _EditId = value; }
            get { return _EditId; }
        }
        private int _EntityId;
        /// <summary>
        /// 栏目ID
        /// </summary>
        public int EntityId
        {
            set { _EntityId = value; }
            get { return _EntityId; }
        }
        /// <summary>
        /// Written together with PageCode by all Oldimg-style and NewsImg updates and inserts. This
        /// includes UpdateOldimgPage, which changes little else.
        /// </summary>
        private int _RoleId;
        public int RoleId
        {
            set { _RoleId = value; }
            get { return _RoleId; }
        }
        private int _PageCode;
        public int PageCode
        {
            set { _PageCode = value; }
            get { return _PageCode; }
        }
        /// <summary>
        /// Written to the photo table's [name] column by AddPhoto and UpdatePhoto only. The other
        /// tables use Caption instead.
        /// </summary>
        private string _name;
        /// <summary>
        /// 照片标题
        /// </summary>
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// Bound to [innamecode] by AddPhoto and UpdatePhoto. GetPhotoList returns it alongside
        /// inip.
        /// </summary>
        private string _innamecode;
        /// <summary>
        /// 用户
        /// </summary>
        public string innamecode
        {
            set { _innamecode = value; }
            get { return _innamecode; }
        }
        private string _inip;
        /// <summary>
        /// IP
        /// </summary>
        public string inip
        {
            set { _inip = value; }
            get { return _inip; }
        }
        /// <summary>
        /// UpdatePhoto ignores this property and stamps [adddate] with DateTime.Now. AddPhoto does
        /// not insert adddate at all, so the value here never reaches the database through this
        /// class.
        /// </summary>
        private DateTime _adddate;
        public DateTime adddate
        {
            set { _adddate = value; }
            get { return _adddate; }
        }
        /// <summary>
        /// Bound to [gNamecode] together with gIp by every Oldimg-style and NewsImg insert and
        /// update, including the Part variants.
        /// </summary>
        private string _gNamecode;
        /// <summary>
        /// 编辑
        /// </summary>
        public string gNamecode
        {
            set { _gNamecode = value; }
            get { return _gNamecode; }
        }
        private string _gIp;
        /// <summary>
        /// 修改IP
        /// </summary>
        public string gIp
        {
            set { _gIp = value; }
            get { return _gIp; }
        }
        /// <summary>
        /// Stamped into [gDate] by the zp_img and Oldimg-style writes. DateTime is a value type, so
        /// if a caller never sets it the column receives DateTime.MinValue rather than a null.
        /// </summary>
        private DateTime _gDate;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string namecode)
        {
            // Counts zp_img rows whose namecode equals the argument, and DBAccess.Exists turns
            // that count into the boolean. Only the primary picture database is consulted, never
            // the backup, so a row present only in the backup reports false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_img ");
            strSql.Append(" where namecode=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)			};
            parameters[0].Value = namecode;

            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsInfoImg(string namecode)
        {
            // Same check as Exists but against zp_InfoImg. It is still keyed on namecode and still
            // reads only the primary picture database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_InfoImg ");
            strSql.Append(" where namecode=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)			};
            parameters[0].Value = namecode;

            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsOldimg(string OldimgId)
        {
            // Counts zp_Oldimg rows with the given OldimgId. The insert methods do not check for
            // duplicates themselves, so this is the check available before calling AddOldimg.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_Oldimg ");
            strSql.Append(" where OldimgId=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OldimgId", OleDbType.VarChar)			};
            parameters[0].Value = OldimgId;

            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsOldimg(string OldimgId,string strTable)
        {
            // Same check as the one-argument overload, except the table name is concatenated into
            // the SQL text exactly as given. It must name a table in the primary picture database
            // that has an OldimgId column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from "+strTable);
            strSql.Append(" where OldimgId=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OldimgId", OleDbType.VarChar)			};
            parameters[0].Value = OldimgId;

            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsPhoto(string PID)
        {
            // PID arrives as text and is converted with int.Parse before binding. A null, empty or
            // non-numeric string therefore throws before any query runs. GetPhoto, by contrast,
            // falls back to 0 for the same input.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from photo ");
            strSql.Append(" where pid=@PID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@PID", OleDbType.Integer)			};
            parameters[0].Value = int.Parse(PID);

            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts one zp_img row from the current properties. OLE DB binds by position, so the
            // parameters array must list values in exactly the order of the VALUES placeholders.
            // Reordering either side swaps column values without an error.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_img ");
            strSql.Append(" ([namecode],[caption],[ClassID],[BytesThumb],[BytesOriginal],[gDate],[EditId]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@caption,@ClassID,@BytesThumb,@BytesOriginal,@gDate,@EditId) ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar),
					new OleDbParameter("@caption", OleDbType.VarChar),
					new OleDbParameter("@ClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer)};
            parameters[0].Value = namecode;
            parameters[1].Value = Caption;
            parameters[2].Value = ClassID;
            parameters[3].Value = BytesThumb;
            parameters[4].Value = BytesOriginal;
            parameters[5].Value = gDate;
            parameters[6].Value = EditId;

            // The primary write runs first. The backup write below happens only after this call
            // returns.
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            // When a backup picture database is configured, the identical SQL and parameter array
            // are executed against it to keep both copies in step. The two writes are separate
            // calls on separate connection strings, and nothing in this method undoes the first if
            // the second fails.
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(string strTable)
        {
            // Identical to Add() except that the target is the strTable text concatenated after
            // INSERT INTO. It must name a table with the same seven columns, and the backup
            // receives the insert into a table of the same name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO " + strTable);
            strSql.Append(" ([namecode],[caption],[ClassID],[BytesThumb],[BytesOriginal],[gDate],[EditId]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@caption,@ClassID,@BytesThumb,@BytesOriginal,@gDate,@EditId) ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar),
					new OleDbParameter("@caption", OleDbType.VarChar),
					new OleDbParameter("@ClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer)};
            parameters[0].Value = namecode;
            parameters[1].Value = Caption;
            parameters[2].Value = ClassID;
            parameters[3].Value = BytesThumb;
            parameters[4].Value = BytesOriginal;
            parameters[5].Value = gDate;
            parameters[6].Value = EditId;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddOldimg()
        {
            // Inserts a 14-column row into zp_Oldimg. OldimgId is supplied by the caller and is
            // not checked here, so inserting an existing id is left to the table's own
            // constraints.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_Oldimg ");
            strSql.Append(" ([OldimgId],[ZpInfoId],[caption],[Content],[Hyzz],[gNamecode],[gIp],[PageCode],[RoleId],[zpClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@OldimgId,@ZpInfoId,@caption,@Content,@Hyzz,@gNamecode,@gIp,@PageCode,@RoleId,@zpClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            // Array order mirrors the column list one for one: index 0 is OldimgId, 1 ZpInfoId,
            // and so on through index 13, gDate. The property assignments below must keep that
            // same numbering.
            OleDbParameter[] parameters = {
					new OleDbParameter("@OldimgId", OleDbType.VarChar),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddOldimg(string strTable)
        {
            // Same 14-column insert as AddOldimg(), but into the caller-named table. The table is
            // still in the primary picture database, with the mirror write going to the picture
            // backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO " + strTable);
            strSql.Append(" ([OldimgId],[ZpInfoId],[caption],[Content],[Hyzz],[gNamecode],[gIp],[PageCode],[RoleId],[zpClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@OldimgId,@ZpInfoId,@caption,@Content,@Hyzz,@gNamecode,@gIp,@PageCode,@RoleId,@zpClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OldimgId", OleDbType.VarChar),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddNewsImg(string strTable)
        {
            // Same insert as AddOldimg(strTable), but it executes on the news database connection.
            // Its mirror write is governed by ExistsNewAccessBak and goes to the news backup
            // connection, not the picture ones.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO " + strTable);
            strSql.Append(" ([OldimgId],[ZpInfoId],[caption],[Content],[Hyzz],[gNamecode],[gIp],[PageCode],[RoleId],[zpClassID],[BytesThumb],[BytesOriginal],[EditId],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@OldimgId,@ZpInfoId,@caption,@Content,@Hyzz,@gNamecode,@gIp,@PageCode,@RoleId,@zpClassID,@BytesThumb,@BytesOriginal,@EditId,@gDate) ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OldimgId", OleDbType.VarChar),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date)};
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

            // News connection rather than ConnStringZpAccess. A table name valid only in the
            // picture database will fail here.
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddPhoto()
        {
            // Inserts only name, inip, innamecode, ClassID and both byte arrays into photo. pid
            // and adddate are not in the column list, so whatever the table defines for them
            // applies, and the PID and adddate properties play no part.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO photo ");
            strSql.Append(" ([name],[inip],[innamecode],[ClassID],[BytesThumb],[BytesOriginal]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@name,@inip,@innamecode,@ClassID,@BytesThumb,@BytesOriginal) ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@inip", OleDbType.VarChar),
					new OleDbParameter("@innamecode", OleDbType.VarChar),
					new OleDbParameter("@ClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary)};
            parameters[0].Value = name;
            parameters[1].Value = inip;
            parameters[2].Value = innamecode;
            parameters[3].Value = ClassID;
            parameters[4].Value = BytesThumb;
            parameters[5].Value = BytesOriginal;

            // Primary picture database first, then the backup under the same ExistsZpAccessBak
            // rule as the zp_img writes.
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Rewrites every zp_img column except namecode on rows whose namecode equals the
            // namecode property. Because the key placeholder comes last in the SQL, its parameter
            // is also last in the array. Nothing here checks how many rows were affected.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_img SET ");
            strSql.Append(" [caption]=@caption,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[gDate]=@gDate,[EditId]=@EditId ");
            strSql.Append(" WHERE [namecode]=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@caption", OleDbType.VarChar),
					new OleDbParameter("@ClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@namecode", OleDbType.VarChar)};
            parameters[0].Value = Caption;
            parameters[1].Value = ClassID;
            parameters[2].Value = BytesThumb;
            parameters[3].Value = BytesOriginal;
            parameters[4].Value = gDate;
            parameters[5].Value = EditId;
            parameters[6].Value = namecode;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string strTable)
        {
            // Same update as Update(), applied to the caller-named table in both the primary and
            // the backup picture databases. That table must have the same columns, including
            // namecode as the key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE "+strTable);
            strSql.Append(" SET ");
            strSql.Append(" [caption]=@caption,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[gDate]=@gDate,[EditId]=@EditId ");
            strSql.Append(" WHERE [namecode]=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@caption", OleDbType.VarChar),
					new OleDbParameter("@ClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@namecode", OleDbType.VarChar)};
            parameters[0].Value = Caption;
            parameters[1].Value = ClassID;
            parameters[2].Value = BytesThumb;
            parameters[3].Value = BytesOriginal;
            parameters[4].Value = gDate;
            parameters[5].Value = EditId;
            parameters[6].Value = namecode;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateOldimg()
        {
            // Full update of a zp_Oldimg row keyed by OldimgId. The 13 SET values occupy indexes 0
            // to 12 and the key takes index 13, matching the placeholder order. Both image columns
            // are always rewritten, so the byte properties must hold the images to keep. Callers
            // changing only text use UpdateOldimgPart.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Oldimg SET ");
            strSql.Append(" [ZpInfoId]=@ZpInfoId,[caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[zpClassID]=@zpClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateOldimg(string strTable)
        {
            // Same full update as UpdateOldimg(), against the caller-named table, still keyed by
            // OldimgId, with the picture backup mirrored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE "+strTable);
            strSql.Append(" SET ");
            strSql.Append(" [ZpInfoId]=@ZpInfoId,[caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[zpClassID]=@zpClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateNewsImg(string strTable)
        {
            // Same full update as UpdateOldimg(strTable), but on the news database. It is mirrored
            // to the news backup when ExistsNewAccessBak is set.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [ZpInfoId]=@ZpInfoId,[caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[zpClassID]=@zpClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccess, parameters);
        #region 备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据(部分)
        /// </summary>
        public void UpdateOldimgPart()
        {
            // Updates caption, Content, Hyzz, gNamecode, gIp, PageCode, RoleId, EditId and gDate
            // only. ZpInfoId, zpClassID and both image columns keep their stored values, so the
            // byte properties need not be loaded before this call.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Oldimg SET ");
            strSql.Append(" [caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据(部分)
        /// </summary>
        public void UpdateOldimgPart(string strTable)
        {
            // Partial update from UpdateOldimgPart(), against the caller-named table in the
            // picture databases. The ten parameters keep the same order, with OldimgId last.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据(部分)
        /// </summary>
        public void UpdateNewsImgPart(string strTable)
        {
            // Partial update from UpdateOldimgPart(strTable), but on the news connection, with its
            // mirror controlled by ExistsNewAccessBak.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [caption]=@caption,[Content]=@Content,[Hyzz]=@Hyzz,[gNamecode]=@gNamecode,[gIp]=@gIp,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@Hyzz", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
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

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据(部分)
        /// </summary>
        public void UpdateOldimgPage()
        {
            // Narrowest zp_Oldimg update, touching only PageCode, RoleId, EditId and gDate for the
            // row with the given OldimgId. Caption and all content stay as stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Oldimg SET ");
            strSql.Append(" [PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
            parameters[0].Value = PageCode;
            parameters[1].Value = RoleId;
            parameters[2].Value = EditId;
            parameters[3].Value = gDate;
            parameters[4].Value = OldimgId;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据(部分)
        /// </summary>
        public void UpdateOldimgPage(string strTable)
        {
            // Unlike the parameterless overload, this one also writes caption, so Caption must be
            // set or the stored caption is replaced by its current value. Its six parameters
            // follow the SET order, with OldimgId last.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE " + strTable);
            strSql.Append(" SET ");
            strSql.Append(" [caption]=@caption,[PageCode]=@PageCode,[RoleId]=@RoleId,[EditId]=@EditId,[gDate]=@gDate ");
            strSql.Append(" WHERE [OldimgId]=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Caption", OleDbType.VarChar),
					new OleDbParameter("@PageCode", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@OldimgId", OleDbType.VarChar)};
            parameters[0].Value = Caption;
            parameters[1].Value = PageCode;
            parameters[2].Value = RoleId;
            parameters[3].Value = EditId;
            parameters[4].Value = gDate;
            parameters[5].Value = OldimgId;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdatePhoto()
        {
            // Rewrites a photo row whose pid equals the PID property. It writes name, inip,
            // innamecode, ClassID, both images and a fresh adddate.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE photo SET ");
            strSql.Append(" [name]=@name,[inip]=@inip,[innamecode]=@innamecode,[adddate]=@adddate,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal");
            strSql.Append(" WHERE [pid]=@PID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@inip", OleDbType.VarChar),
					new OleDbParameter("@innamecode", OleDbType.VarChar),
					new OleDbParameter("@adddate", SqlDbType.DateTime),
					new OleDbParameter("@ClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@PID", OleDbType.Integer)};
            parameters[0].Value = name;
            parameters[1].Value = inip;
            parameters[2].Value = innamecode;
            // adddate always receives the time of this call, not the adddate property. Every
            // update therefore moves the photo to the front of GetPhotoList, which sorts by
            // adddate descending.
            parameters[3].Value = DateTime.Now;
            parameters[4].Value = ClassID;
            parameters[5].Value = BytesThumb;
            parameters[6].Value = BytesOriginal;
            parameters[7].Value = PID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string namecode)
        {

            // Although this is an instance method, it uses only its namecode argument, not the
            // namecode property. It deletes every matching zp_img row from the primary database
            // and then from the backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_img ");
            strSql.Append("where namecode=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)			};
            parameters[0].Value = namecode;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void DeleteOldimg(string OldimgId)
        {

            // Static delete of zp_Oldimg rows with the given OldimgId, from the primary and then
            // the backup picture database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_Oldimg ");
            strSql.Append("where OldimgId=@OldimgId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@OldimgId", OleDbType.VarChar)			};
            parameters[0].Value = OldimgId;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void DeletePhoto(int PID)
        {

            // Deletes photo rows whose pid equals the argument, not the PID property, in the
            // primary and then the backup picture database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from photo ");
            strSql.Append("where pid=@PID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@PID", OleDbType.Integer)			};
            parameters[0].Value = PID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            #region 备份
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            #endregion
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetmaxID()
        {
            // Starts at 1. That is the result when the primary photo table has no rows or its top
            // PID is null or blank.
            int maxID = 1;
            DataTable dt = new DataTable();
            // Reads the highest PID from the primary database. The backup is read too so the
            // result can exceed the highest PID in both copies when both have one.
            dt = DBAccess.Query("select top 1 PID from photo order by PID desc", ConnString.Instance.ConnStringZpAccess).Tables[0];
            #region 备份
            DataTable dtBak = new DataTable();
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                dtBak = DBAccess.Query("select top 1 PID from photo order by PID desc", ConnString.Instance.ConnStringZpAccessBak).Tables[0];
            }
            #endregion
            // The backup value is consulted only inside this branch. When the primary table is
            // empty, the method returns 1 even if the backup holds rows.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["PID"] != DBNull.Value && dt.Rows[0]["PID"].ToString() != "")
                {
                    #region 备份
                    // Both values are present, so the larger one is kept. Example: primary top 41
                    // and backup top 45 keeps 45, and the increment below returns 46. Primary 50
                    // and backup 45 returns 51.
                    if (ConnString.Instance.ExistsZpAccessBak && dtBak.Rows.Count > 0 && dtBak.Rows[0]["PID"] != DBNull.Value && dtBak.Rows[0]["PID"].ToString() != "")
                    {
                        maxID = int.Parse(dt.Rows[0]["PID"].ToString()) >= int.Parse(dtBak.Rows[0]["PID"].ToString()) ? int.Parse(dt.Rows[0]["PID"].ToString()) : int.Parse(dtBak.Rows[0]["PID"].ToString());
                    }
                    else
                    {
                        // There is no usable backup value because no backup is configured, its
                        // table is empty or its PID is null or blank. The primary value alone
                        // decides.
                        maxID = int.Parse(dt.Rows[0]["PID"].ToString());
                    }
                    #endregion
                    // Adds one to the larger top PID, so the result is one past the highest id
                    // seen. It is only a reading, not a reservation; two callers between inserts
                    // would get the same number.
                    maxID = maxID + 1;
                }
            }
            return maxID;
        }
        /// <summary>
        /// 获得图片
        /// </summary>
        public static System.IO.Stream GetZpimg(string namecode,string size)
        {
            // Size S or s selects the thumbnail column. Any other value, including null, selects
            // the original image.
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
            // This query is built as text rather than with parameters. Single quotes in namecode
            // are doubled so they stay inside the SQL literal, and a null namecode becomes an
            // empty literal. Top 1 keeps a single row even if several share the namecode.
            strSql.Append(" where namecode='" + (namecode ?? "").Replace("'", "''") + "'");
            object obj = DBAccess.GetSingle(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
            try
            {
                // If no row matched or the column did not hold a byte array, the cast or the
                // MemoryStream constructor throws. The catch turns that into a null return, so
                // callers must test for null rather than expect an empty stream.
                return new System.IO.MemoryStream((byte[])obj);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 获得图片
        /// </summary>
        public static System.IO.Stream GetPhoto(string PID, string size)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // Same size rule as GetZpimg: S or s returns the thumbnail, anything else returns the
            // full image.
            if (size == "S" || size == "s")
            {
                strSql.Append("Top 1 BytesThumb");
            }
            else
            {
                strSql.Append("Top 1 BytesOriginal");
            }
            strSql.Append(" FROM photo ");
            int pidValue;
            // TryParse leaves pidValue at 0 for a null or non-numeric PID, so such input queries
            // pid=0 instead of throwing. Only the parsed integer is written into the SQL text.
            int.TryParse(PID, out pidValue);
            strSql.Append(" where pid=" + pidValue + "");
            object obj = DBAccess.GetSingle(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
            try
            {
                // As in GetZpimg, no row or a non-byte-array value ends in a null return rather
                // than an exception.
                return new System.IO.MemoryStream((byte[])obj);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // strWhere is appended straight after "where pid >0 ", so a non-empty filter must
            // begin with its own connector, for example " and classid=3". A null strWhere throws
            // on Trim. Only the primary database is counted.
            int netcode = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            netcode = DBAccess.ExecuteCount(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
            return netcode;
        }
        /// <summary>
        /// 获得图片库
        /// </summary>
        public static DataSet GetzpimgList(string strWhere)
        {
            // Returns id, caption, namecode and classid from zp_img, highest id first, without the
            // image columns. The filter follows the same leading " and ..." rule as GetCount.
            // ORDER BY is appended after it, so the filter must not carry its own ordering.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [id],[caption],[namecode],[classid] ");
            strSql.Append(" FROM zp_img ");
            strSql.Append(" where id>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 获得图片库
        /// </summary>
        public static DataSet GetPhotoList(string strWhere)
        {
            // Returns photo metadata without image bytes, sorted by adddate descending. Photos
            // touched by UpdatePhoto therefore come first. The filter again must start with " and
            // ...", and a null strWhere throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [pid],[name],[adddate],[classid],[innamecode],[inip] ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by adddate desc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere,string strTop)
        {
            // strTop goes straight after "select top", so it must be a whole number in text form.
            // Unlike the other list methods, strWhere follows the table name with no WHERE of its
            // own, so here the caller supplies the where keyword itself. Every column, including
            // both image blobs, is returned from the primary database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM zp_img ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }
        #endregion  BasicMethod
   }
}
