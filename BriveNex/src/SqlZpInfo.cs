/*
 * Persists one record to the Zp_Info and Zp_Pdf tables in SQL Server by handing parameterized
 * statements to DbHelperSQL. Instance methods turn the object's current property values into an
 * insert or an update. Static methods test for rows and delete them by key. Every write runs first
 * on ConnStringZpSql and then, when ExistsZpSqlBak is true, runs again on ConnStringZpBak;
 * existence checks read only the primary. ZpInfoId is the key for each update and for matching
 * backup rows. Callers set the properties and then call one write method; nothing here reads a row
 * back into the object.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// SQL
    /// </summary>
    public class SqlZpInfo
    {
        /// <summary>
        /// Backing field for EntityId. No statement in this class reads the EntityId property: Add
        /// and AddPdf do not write it, and Delete(int) and DeletePdf(int) take the id as an
        /// argument instead.
        /// </summary>
        private int _EntityId;
        /// <summary>
        /// _ZpClassId through _cShows are written by Add, AddPdf, Update and UpdatePdf.
        /// UpdatePdfPart sends only ZpClassId, RoleId, EditId and cShows of this group, and
        /// UpdatePdfImg sends only EditId.
        /// </summary>
        private int _ZpClassId;
        private int _CountyClassId;
        private int _DynastyId;
        private int _RoleId;
        private int _EditId;
        private int _Width;
        private int _Height;
        private int _cShows;
        /// <summary>
        /// Text key of the record. Add and AddPdf write it as a column value, and every instance
        /// update and both string delete overloads match on it in their WHERE clause, so it decides
        /// which row is changed.
        /// </summary>
        private string _ZpInfoId;
        /// <summary>
        /// _Name through _FilePath are sent as NVarChar values. Apart from ZpInfoId, Name is the
        /// only property any query here filters on, through ExistsName.
        /// </summary>
        private string _Name;
        private string _Geneal;
        private string _Author;
        private string _Address;
        private string _Tel;
        private string _SaveAdd;
        private string _OldDate;
        private string _EditDate;
        private string _InfoMemo;
        private string _gIp;
        private string _gNamecode;
        private string _FilePath;
        /// <summary>
        /// _LangOld, _LangPrint and _LangTwoPage are written only by Add and Update, that is only
        /// to Zp_Info; every Zp_Pdf method leaves them out.
        /// </summary>
        private int _LangOld;
        private int _LangPrint;
        /// <summary>
        /// Left unset, this keeps DateTime.MinValue, which lies below the range SqlDbType.DateTime
        /// accepts. All six instance write methods send gDate, so it needs a real value before any
        /// of them runs.
        /// </summary>
        private DateTime _gDate;
        private int _FileClassId;
        private int _WebId;
        /// <summary>
        /// _BytesOriginal and _BytesThumb are sent as SqlDbType.Image, and only by the Zp_Pdf
        /// methods; Add and Update never touch them.
        /// </summary>
        private byte[] _BytesOriginal;
        private byte[] _BytesThumb;
        private int _LangTwoPage;
        /// <summary>
        /// The five string slots and, below, the four int slots map one to one onto same-named
        /// Zp_Info columns through Add and Update; no Zp_Pdf method writes them.
        /// </summary>
        private string _ZpiStrA;
        private string _ZpiStrB;
        private string _ZpiStrC;
        private string _ZpiStrD;
        private string _ZpiStrE;
        private int _ZpiIntA;
        private int _ZpiIntB;
        private int _ZpiIntC;
        private int _ZpiIntD;
        /// <summary>
        /// Leaves every field at its default: ints 0, strings and byte arrays null, gDate
        /// DateTime.MinValue. No method here loads a row, so any value the caller does not assign
        /// is written as that default.
        /// </summary>
        public SqlZpInfo() { }
        /// <summary>
        /// Plain pass-through properties with no checks; every property below reads and writes its
        /// backing field directly.
        /// </summary>
        public string ZpiStrA
        {
            set { _ZpiStrA = value; }
            get { return _ZpiStrA; }
        }
        public string ZpiStrB
        {
            set { _ZpiStrB = value; }
            get { return _ZpiStrB; }
        }
        public string ZpiStrC
        {
            set { _ZpiStrC = value; }
            get { return _ZpiStrC; }
        }
        public string ZpiStrD
        {
            set { _ZpiStrD = value; }
            get { return _ZpiStrD; }
        }
        public string ZpiStrE
        {
            set { _ZpiStrE = value; }
            get { return _ZpiStrE; }
        }
        public int ZpiIntA
        {
            set { _ZpiIntA = value; }
            get { return _ZpiIntA; }
        }
        public int ZpiIntB
        {
            set { _ZpiIntB = value; }
            get { return _ZpiIntB; }
        }
        public int ZpiIntC
        {
            set { _ZpiIntC = value; }
            get { return _ZpiIntC; }
        }
        public int ZpiIntD
        {
            set { _ZpiIntD = value; }
            get { return _ZpiIntD; }
        }
        public int LangTwoPage
        {
            set { _LangTwoPage = value; }
            get { return _LangTwoPage; }
        }
        public int WebId
        {
            set { _WebId = value; }
            get { return _WebId; }
        }
        public int FileClassId
        {
            set { _FileClassId = value; }
            get { return _FileClassId; }
        }
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        public int EntityId
        {
            set { _EntityId = value; }
            get { return _EntityId; }
        }
        public int ZpClassId
        {
            set { _ZpClassId = value; }
            get { return _ZpClassId; }
        }
        public int CountyClassId
        {
            set { _CountyClassId = value; }
            get { return _CountyClassId; }
        }
        public int DynastyId
        {
            set { _DynastyId = value; }
            get { return _DynastyId; }
        }
        public int RoleId
        {
            set { _RoleId = value; }
            get { return _RoleId; }
        }
        public int EditId
        {
            set { _EditId = value; }
            get { return _EditId; }
        }
        public int Width
        {
            set { _Width = value; }
            get { return _Width; }
        }
        public int Height
        {
            set { _Height = value; }
            get { return _Height; }
        }
        public int cShows
        {
            set { _cShows = value; }
            get { return _cShows; }
        }
        /// <summary>
        /// Changing ZpInfoId before calling an update method points that update at a different row,
        /// because the columns are matched on this value, not on EntityId.
        /// </summary>
        public string ZpInfoId
        {
            set { _ZpInfoId = value; }
            get { return _ZpInfoId; }
        }
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public string Geneal
        {
            set { _Geneal = value; }
            get { return _Geneal; }
        }
        public string Author
        {
            set { _Author = value; }
            get { return _Author; }
        }
        public string Address
        {
            set { _Address = value; }
            get { return _Address; }
        }
        public string Tel
        {
            set { _Tel = value; }
            get { return _Tel; }
        }
        public string SaveAdd
        {
            set { _SaveAdd = value; }
            get { return _SaveAdd; }
        }
        public string OldDate
        {
            set { _OldDate = value; }
            get { return _OldDate; }
        }
        public string EditDate
        {
            set { _EditDate = value; }
            get { return _EditDate; }
        }
        public string InfoMemo
        {
            set { _InfoMemo = value; }
            get { return _InfoMemo; }
        }
        public string gIp
        {
            set { _gIp = value; }
            get { return _gIp; }
        }
        public string gNamecode
        {
            set { _gNamecode = value; }
            get { return _gNamecode; }
        }
        public string FilePath
        {
            set { _FilePath = value; }
            get { return _FilePath; }
        }
        public int LangOld
        {
            set { _LangOld = value; }
            get { return _LangOld; }
        }
        public int LangPrint
        {
            set { _LangPrint = value; }
            get { return _LangPrint; }
        }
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
        /// <summary>
        /// Reports whether Zp_Info on the primary connection holds a row with this ZpInfoId, by
        /// handing a count(1) query to DbHelperSQL.Exists. The backup database is never consulted,
        /// so a row present only there is not seen.
        /// </summary>
        public static bool Exists(string ZpInfoId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Zp_Info");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)			};
            // The NVarChar parameter was created without a size, so SqlParameter takes its size
            // from the value assigned here.
            parameters[0].Value = ZpInfoId;
            return DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
        }
        /// <summary>
        /// Same check as Exists, but against Zp_Pdf. Add and AddPdf write their tables separately,
        /// so a ZpInfoId can exist in one table and be absent from the other.
        /// </summary>
        public static bool ExistsPdf(string ZpInfoId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Zp_Pdf");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)			};
            parameters[0].Value = ZpInfoId;
            return DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
        }

        /// <summary>
        /// Matches Zp_Info rows on Name instead of the key. It looks only at the primary database
        /// and only at Zp_Info, never at Zp_Pdf.
        /// </summary>
        public static bool ExistsName(string Name)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Zp_Info");
            strSql.Append(" where Name=@Name");
            SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.NVarChar)			};
            parameters[0].Value = Name;
            return DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts this object as a new Zp_Info row. The column list, the placeholder list and
            // the parameter array each hold 36 entries in the same order, ending with ZpInfoId.
            // EntityId and the two byte arrays are not part of the insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Zp_Info(");
            // Adding a column means changing four places in step: this list, the matching
            // placeholder, a new SqlParameter, and its index assignment below.
            strSql.Append("[ZpClassId],[CountyClassId],[DynastyId],[RoleId],[EditId],[Width],[Height],[cShows],[gDate],[Name],[Geneal],[Author],");
            strSql.Append("[Address],[Tel],[SaveAdd],[OldDate],[EditDate],[InfoMemo],[gIp],[gNamecode],[FilePath],[LangOld],[LangPrint],[WebId],[FileClassId],[LangTwoPage],");
            strSql.Append("[ZpiStrA],[ZpiStrB],[ZpiStrC],[ZpiStrD],[ZpiStrE],[ZpiIntA],[ZpiIntB],[ZpiIntC],[ZpiIntD],[ZpInfoId]) ");
            strSql.Append(" values (");
            strSql.Append("@ZpClassId,@CountyClassId,@DynastyId,@RoleId,@EditId,@Width,@Height,@cShows,@gDate,@Name,@Geneal,@Author,");
            strSql.Append("@Address,@Tel,@SaveAdd,@OldDate,@EditDate,@InfoMemo,@gIp,@gNamecode,@FilePath,@LangOld,@LangPrint,@WebId,@FileClassId,@LangTwoPage,");
            strSql.Append("@ZpiStrA,@ZpiStrB,@ZpiStrC,@ZpiStrD,@ZpiStrE,@ZpiIntA,@ZpiIntB,@ZpiIntC,@ZpiIntD,@ZpInfoId)");
            // Parameters are bound to the SQL text by name, but values are assigned by array
            // position. The position of each entry therefore has to stay aligned with the
            // assignment block.
            SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@CountyClassId", SqlDbType.Int,4),
					new SqlParameter("@DynastyId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@Width", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Geneal", SqlDbType.NVarChar),
					new SqlParameter("@Author", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@SaveAdd", SqlDbType.NVarChar),
					new SqlParameter("@OldDate", SqlDbType.NVarChar),
					new SqlParameter("@EditDate", SqlDbType.NVarChar),
					new SqlParameter("@InfoMemo", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@FilePath", SqlDbType.NVarChar),
					new SqlParameter("@LangOld", SqlDbType.Int,4),
					new SqlParameter("@LangPrint", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@FileClassId", SqlDbType.Int,4),
					new SqlParameter("@LangTwoPage", SqlDbType.Int,4),
					new SqlParameter("@ZpiStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrE", SqlDbType.NVarChar),
					new SqlParameter("@ZpiIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntD", SqlDbType.Int,4),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)};
            // Index and name must agree. For instance, parameters[9] is the tenth entry, @Name,
            // and receives Name. Inserting a parameter earlier in the array shifts every later
            // index by one.
            parameters[0].Value = ZpClassId;
            parameters[1].Value = CountyClassId;
            parameters[2].Value = DynastyId;
            parameters[3].Value = RoleId;
            parameters[4].Value = EditId;
            parameters[5].Value = Width;
            parameters[6].Value = Height;
            parameters[7].Value = cShows;
            parameters[8].Value = gDate;
            parameters[9].Value = Name;
            parameters[10].Value = Geneal;
            parameters[11].Value = Author;
            parameters[12].Value = Address;
            parameters[13].Value = Tel;
            parameters[14].Value = SaveAdd;
            parameters[15].Value = OldDate;
            parameters[16].Value = EditDate;
            parameters[17].Value = InfoMemo;
            parameters[18].Value = gIp;
            parameters[19].Value = gNamecode;
            parameters[20].Value = FilePath;
            parameters[21].Value = LangOld;
            parameters[22].Value = LangPrint;
            parameters[23].Value = WebId;
            parameters[24].Value = FileClassId;
            parameters[25].Value = LangTwoPage;
            parameters[26].Value = ZpiStrA;
            parameters[27].Value = ZpiStrB;
            parameters[28].Value = ZpiStrC;
            parameters[29].Value = ZpiStrD;
            parameters[30].Value = ZpiStrE;
            parameters[31].Value = ZpiIntA;
            parameters[32].Value = ZpiIntB;
            parameters[33].Value = ZpiIntC;
            parameters[34].Value = ZpiIntD;
            // ZpInfoId at index 35 is the last of the 36 values and fills the final column of the
            // insert.
            parameters[35].Value = ZpInfoId;
            // The primary insert runs first. If this call throws, execution leaves the method
            // before the backup statement below is reached.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            // With ExistsZpSqlBak false, only one insert runs. With it true, the identical SQL
            // text and the same parameters array are executed a second time against
            // ConnStringZpBak.
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// Inserts into Zp_Pdf with 26 columns: the shared descriptive fields plus BytesThumb and
        /// BytesOriginal, ending with ZpInfoId. The language fields and the ZpiStr and ZpiInt slots
        /// are not written to this table.
        /// </summary>
        public void AddPdf()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Zp_Pdf(");
            strSql.Append("[ZpClassId],[CountyClassId],[DynastyId],[RoleId],[EditId],[Width],[Height],[cShows],[gDate],[Name],[Geneal],[Author],");
            // The two byte columns sit between FilePath and WebId. The placeholder list and
            // parameters 21 and 22 follow that same order.
            strSql.Append("[Address],[Tel],[SaveAdd],[OldDate],[EditDate],[InfoMemo],[gIp],[gNamecode],[FilePath],[BytesThumb],[BytesOriginal],[WebId],[FileClassId],[ZpInfoId])");
            strSql.Append(" values (");
            strSql.Append("@ZpClassId,@CountyClassId,@DynastyId,@RoleId,@EditId,@Width,@Height,@cShows,@gDate,@Name,@Geneal,@Author,");
            strSql.Append("@Address,@Tel,@SaveAdd,@OldDate,@EditDate,@InfoMemo,@gIp,@gNamecode,@FilePath,@BytesThumb,@BytesOriginal,@WebId,@FileClassId,@ZpInfoId)");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@CountyClassId", SqlDbType.Int,4),
					new SqlParameter("@DynastyId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@Width", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Geneal", SqlDbType.NVarChar),
					new SqlParameter("@Author", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@SaveAdd", SqlDbType.NVarChar),
					new SqlParameter("@OldDate", SqlDbType.NVarChar),
					new SqlParameter("@EditDate", SqlDbType.NVarChar),
					new SqlParameter("@InfoMemo", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@FilePath", SqlDbType.NVarChar),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@FileClassId", SqlDbType.Int,4),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)};
            parameters[0].Value = ZpClassId;
            parameters[1].Value = CountyClassId;
            parameters[2].Value = DynastyId;
            parameters[3].Value = RoleId;
            parameters[4].Value = EditId;
            parameters[5].Value = Width;
            parameters[6].Value = Height;
            parameters[7].Value = cShows;
            parameters[8].Value = gDate;
            parameters[9].Value = Name;
            parameters[10].Value = Geneal;
            parameters[11].Value = Author;
            parameters[12].Value = Address;
            parameters[13].Value = Tel;
            parameters[14].Value = SaveAdd;
            parameters[15].Value = OldDate;
            parameters[16].Value = EditDate;
            parameters[17].Value = InfoMemo;
            parameters[18].Value = gIp;
            parameters[19].Value = gNamecode;
            parameters[20].Value = FilePath;
            // Index 21 is @BytesThumb and index 22 is @BytesOriginal, matching the order of the
            // two Image parameters declared above.
            parameters[21].Value = BytesThumb;
            parameters[22].Value = BytesOriginal;
            parameters[23].Value = WebId;
            parameters[24].Value = FileClassId;
            parameters[25].Value = ZpInfoId;
            // As in Add, the primary insert runs first, and the backup copy follows only when
            // ExistsZpSqlBak is true.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Rewrites every Zp_Info column that Add inserts, except the key, for the row whose
            // ZpInfoId equals this object's. Because every column is overwritten, a property the
            // caller left unset replaces the stored value with its default. When no row has that
            // key, nothing changes, and since the method returns nothing the caller cannot tell.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Zp_Info set ");
            strSql.Append("[ZpClassId]=@ZpClassId,");
            strSql.Append("[CountyClassId]=@CountyClassId,");
            strSql.Append("[DynastyId]=@DynastyId,");
            strSql.Append("[RoleId]=@RoleId,");
            strSql.Append("[EditId]=@EditId,");
            strSql.Append("[Width]=@Width,");
            strSql.Append("[Height]=@Height,");
            strSql.Append("[cShows]=@cShows,");
            strSql.Append("[gDate]=@gDate,");
            strSql.Append("[Name]=@Name,");
            strSql.Append("[Geneal]=@Geneal,");
            strSql.Append("[Author]=@Author,");
            strSql.Append("[Address]=@Address,");
            strSql.Append("[Tel]=@Tel,");
            strSql.Append("[SaveAdd]=@SaveAdd,");
            strSql.Append("[OldDate]=@OldDate,");
            strSql.Append("[EditDate]=@EditDate,");
            strSql.Append("[InfoMemo]=@InfoMemo,");
            strSql.Append("[gIp]=@gIp,");
            strSql.Append("[gNamecode]=@gNamecode,");
            strSql.Append("[FilePath]=@FilePath,");
            strSql.Append("[LangOld]=@LangOld,");
            strSql.Append("[LangPrint]=@LangPrint,");
            strSql.Append("[WebId]=@WebId,");
            strSql.Append("[FileClassId]=@FileClassId,");
            strSql.Append("[LangTwoPage]=@LangTwoPage,");
            strSql.Append("[ZpiStrA] = @ZpiStrA,");
            strSql.Append("[ZpiStrB] = @ZpiStrB,");
            strSql.Append("[ZpiStrC] = @ZpiStrC,");
            strSql.Append("[ZpiStrD] = @ZpiStrD,");
            strSql.Append("[ZpiStrE] = @ZpiStrE,");
            strSql.Append("[ZpiIntA] = @ZpiIntA,");
            strSql.Append("[ZpiIntB] = @ZpiIntB,");
            strSql.Append("[ZpiIntC] = @ZpiIntC,");
            // The final assignment has no comma, and the WHERE fragment opens with a space. A
            // column appended after ZpiIntD needs a comma added on this line.
            strSql.Append("[ZpiIntD] = @ZpiIntD ");
            // ZpInfoId is the last parameter, index 35, and feeds only this WHERE clause, never a
            // SET assignment.
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@CountyClassId", SqlDbType.Int,4),
					new SqlParameter("@DynastyId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@Width", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Geneal", SqlDbType.NVarChar),
					new SqlParameter("@Author", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@SaveAdd", SqlDbType.NVarChar),
					new SqlParameter("@OldDate", SqlDbType.NVarChar),
					new SqlParameter("@EditDate", SqlDbType.NVarChar),
					new SqlParameter("@InfoMemo", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@FilePath", SqlDbType.NVarChar),
					new SqlParameter("@LangOld", SqlDbType.Int,4),
					new SqlParameter("@LangPrint", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@FileClassId", SqlDbType.Int,4),
					new SqlParameter("@LangTwoPage", SqlDbType.Int,4),
					new SqlParameter("@ZpiStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrE", SqlDbType.NVarChar),
					new SqlParameter("@ZpiIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntD", SqlDbType.Int,4),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)};
            parameters[0].Value = ZpClassId;
            parameters[1].Value = CountyClassId;
            parameters[2].Value = DynastyId;
            parameters[3].Value = RoleId;
            parameters[4].Value = EditId;
            parameters[5].Value = Width;
            parameters[6].Value = Height;
            parameters[7].Value = cShows;
            parameters[8].Value = gDate;
            parameters[9].Value = Name;
            parameters[10].Value = Geneal;
            parameters[11].Value = Author;
            parameters[12].Value = Address;
            parameters[13].Value = Tel;
            parameters[14].Value = SaveAdd;
            parameters[15].Value = OldDate;
            parameters[16].Value = EditDate;
            parameters[17].Value = InfoMemo;
            parameters[18].Value = gIp;
            parameters[19].Value = gNamecode;
            parameters[20].Value = FilePath;
            parameters[21].Value = LangOld;
            parameters[22].Value = LangPrint;
            parameters[23].Value = WebId;
            parameters[24].Value = FileClassId;
            parameters[25].Value = LangTwoPage;
            parameters[26].Value = ZpiStrA;
            parameters[27].Value = ZpiStrB;
            parameters[28].Value = ZpiStrC;
            parameters[29].Value = ZpiStrD;
            parameters[30].Value = ZpiStrE;
            parameters[31].Value = ZpiIntA;
            parameters[32].Value = ZpiIntB;
            parameters[33].Value = ZpiIntC;
            parameters[34].Value = ZpiIntD;
            parameters[35].Value = ZpInfoId;
            // Runs on the primary, then repeats on the backup when enabled with the same key. The
            // backup row updated is therefore the one carrying the same ZpInfoId.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// Full rewrite of a Zp_Pdf row by ZpInfoId, including both byte columns. It sets the same
        /// 25 columns that AddPdf inserts besides the key, so unset properties overwrite stored
        /// values here too.
        /// </summary>
        public void UpdatePdf()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Zp_Pdf set ");
            strSql.Append("[ZpClassId]=@ZpClassId,");
            strSql.Append("[CountyClassId]=@CountyClassId,");
            strSql.Append("[DynastyId]=@DynastyId,");
            strSql.Append("[RoleId]=@RoleId,");
            strSql.Append("[EditId]=@EditId,");
            strSql.Append("[Width]=@Width,");
            strSql.Append("[Height]=@Height,");
            strSql.Append("[cShows]=@cShows,");
            strSql.Append("[gDate]=@gDate,");
            strSql.Append("[Name]=@Name,");
            strSql.Append("[Geneal]=@Geneal,");
            strSql.Append("[Author]=@Author,");
            strSql.Append("[Address]=@Address,");
            strSql.Append("[Tel]=@Tel,");
            strSql.Append("[SaveAdd]=@SaveAdd,");
            strSql.Append("[OldDate]=@OldDate,");
            strSql.Append("[EditDate]=@EditDate,");
            strSql.Append("[InfoMemo]=@InfoMemo,");
            strSql.Append("[gIp]=@gIp,");
            strSql.Append("[gNamecode]=@gNamecode,");
            strSql.Append("[FilePath]=@FilePath,");
            strSql.Append("[BytesThumb]=@BytesThumb,");
            strSql.Append("[BytesOriginal]=@BytesOriginal,");
            strSql.Append("[WebId]=@WebId,");
            // FileClassId is the last assignment and has no comma. The WHERE text that follows
            // supplies its own leading space.
            strSql.Append("[FileClassId]=@FileClassId");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@CountyClassId", SqlDbType.Int,4),
					new SqlParameter("@DynastyId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@Width", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Geneal", SqlDbType.NVarChar),
					new SqlParameter("@Author", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@SaveAdd", SqlDbType.NVarChar),
					new SqlParameter("@OldDate", SqlDbType.NVarChar),
					new SqlParameter("@EditDate", SqlDbType.NVarChar),
					new SqlParameter("@InfoMemo", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@FilePath", SqlDbType.NVarChar),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@FileClassId", SqlDbType.Int,4),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)};
            parameters[0].Value = ZpClassId;
            parameters[1].Value = CountyClassId;
            parameters[2].Value = DynastyId;
            parameters[3].Value = RoleId;
            parameters[4].Value = EditId;
            parameters[5].Value = Width;
            parameters[6].Value = Height;
            parameters[7].Value = cShows;
            parameters[8].Value = gDate;
            parameters[9].Value = Name;
            parameters[10].Value = Geneal;
            parameters[11].Value = Author;
            parameters[12].Value = Address;
            parameters[13].Value = Tel;
            parameters[14].Value = SaveAdd;
            parameters[15].Value = OldDate;
            parameters[16].Value = EditDate;
            parameters[17].Value = InfoMemo;
            parameters[18].Value = gIp;
            parameters[19].Value = gNamecode;
            parameters[20].Value = FilePath;
            // Indexes 21 and 22 carry the byte arrays. The remaining order mirrors AddPdf, ending
            // with ZpInfoId at index 25.
            parameters[21].Value = BytesThumb;
            parameters[22].Value = BytesOriginal;
            parameters[23].Value = WebId;
            parameters[24].Value = FileClassId;
            parameters[25].Value = ZpInfoId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// Narrow Zp_Pdf update that touches only EditId, gDate and BytesThumb; BytesOriginal and
        /// all descriptive columns keep their stored values. Only these three properties and
        /// ZpInfoId need to be set beforehand.
        /// </summary>
        public void UpdatePdfImg()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Zp_Pdf set ");
            strSql.Append("[EditId]=@EditId,");
            strSql.Append("[gDate]=@gDate,");
            strSql.Append("[BytesThumb]=@BytesThumb");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
                    new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)};
            parameters[0].Value = EditId;
            parameters[1].Value = gDate;
            // Example: an object with ZpInfoId set, new BytesThumb bytes and a fresh gDate changes
            // just three columns of that row. The change lands on the primary and, when enabled,
            // on the backup.
            parameters[2].Value = BytesThumb;
            parameters[3].Value = ZpInfoId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// Partial Zp_Pdf update of 13 columns. CountyClassId, DynastyId, Width, Height, Geneal,
        /// Address, Tel, SaveAdd, OldDate, FilePath and both byte columns are not in the SET list,
        /// so they keep their stored values.
        /// </summary>
        public void UpdatePdfPart()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Zp_Pdf set ");
            strSql.Append("[ZpClassId]=@ZpClassId,");
            strSql.Append("[RoleId]=@RoleId,");
            strSql.Append("[EditId]=@EditId,");
            strSql.Append("[cShows]=@cShows,");
            strSql.Append("[gDate]=@gDate,");
            strSql.Append("[Name]=@Name,");
            strSql.Append("[Author]=@Author,");
            strSql.Append("[EditDate]=@EditDate,");
            strSql.Append("[InfoMemo]=@InfoMemo,");
            strSql.Append("[gIp]=@gIp,");
            strSql.Append("[gNamecode]=@gNamecode,");
            strSql.Append("[WebId]=@WebId,");
            strSql.Append("[FileClassId]=@FileClassId");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Author", SqlDbType.NVarChar),
					new SqlParameter("@EditDate", SqlDbType.NVarChar),
					new SqlParameter("@InfoMemo", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@FileClassId", SqlDbType.Int,4),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)};
            // Fourteen parameters, indexes 0 to 13, in the same order as the SET list, with
            // ZpInfoId last for the WHERE clause.
            parameters[0].Value = ZpClassId;
            parameters[1].Value = RoleId;
            parameters[2].Value = EditId;
            parameters[3].Value = cShows;
            parameters[4].Value = gDate;
            parameters[5].Value = Name;
            parameters[6].Value = Author;
            parameters[7].Value = EditDate;
            parameters[8].Value = InfoMemo;
            parameters[9].Value = gIp;
            parameters[10].Value = gNamecode;
            parameters[11].Value = WebId;
            parameters[12].Value = FileClassId;
            parameters[13].Value = ZpInfoId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                // Same mirroring pattern: the backup receives this partial update only when
                // ExistsZpSqlBak is true.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int EntityId)
        {
            // Removes the Zp_Info row by EntityId on the primary. When the backup is enabled, the
            // row's ZpInfoId is read before the delete, because the lookup could not find it once
            // the primary row is gone.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_Info ");
            strSql.Append(" where EntityId=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)			};
            parameters[0].Value = EntityId;
            // One parameters array serves both the lookup and the delete. With the backup
            // disabled, the lookup is skipped and zpInfoId stays null.
            object zpInfoId = ConnString.Instance.ExistsZpSqlBak == true ? DbHelperSQL.GetSingle("select ZpInfoId from Zp_Info where EntityId=@EntityId", ConnString.Instance.ConnStringZpSql, parameters) : null;
            // Trace with the backup on and EntityId 7: the lookup returns the row's key, say A1.
            // The primary row with EntityId 7 is deleted. The backup then deletes the row whose
            // ZpInfoId is A1.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            // The backup row is found by the ZpInfoId the primary row held. A missing row on
            // either side simply deletes nothing.
            if (ConnString.Instance.ExistsZpSqlBak == true && zpInfoId != null)
            {
                // A separate parameter array is built for the backup delete, because its WHERE
                // clause names ZpInfoId rather than EntityId.
                SqlParameter[] bakParameters = { new SqlParameter("@ZpInfoId", SqlDbType.NVarChar) };
                bakParameters[0].Value = zpInfoId;
                // Built inline rather than from strSql, whose WHERE clause targets EntityId.
                DbHelperSQL.ExecuteSql("delete from Zp_Info  where ZpInfoId=@ZpInfoId", ConnString.Instance.ConnStringZpBak, bakParameters);
            }
        }
        public static void Delete(string ZpInfoId)
        {
            // Deletes by ZpInfoId on the primary and, when enabled, on the backup with the same
            // statement and parameters. Every row carrying that key is removed, and a key with no
            // row deletes nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_Info ");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)			};
            parameters[0].Value = ZpInfoId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            // The key is already known here, so unlike Delete(int) no lookup is needed before the
            // backup delete.
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }


        public static void DeletePdf(int EntityId)
        {
            // Zp_Pdf counterpart of Delete(int): it reads ZpInfoId from the primary Zp_Pdf table,
            // deletes there by EntityId, then uses that key for the backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_Pdf ");
            strSql.Append(" where EntityId=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)			};
            parameters[0].Value = EntityId;
            // Skipped when the backup is disabled. The lookup has to come before the delete on the
            // next line, which removes the row it reads.
            object zpInfoId = ConnString.Instance.ExistsZpSqlBak == true ? DbHelperSQL.GetSingle("select ZpInfoId from Zp_Pdf where EntityId=@EntityId", ConnString.Instance.ConnStringZpSql, parameters) : null;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            // If the lookup found nothing, zpInfoId is null and the backup delete is skipped.
            if (ConnString.Instance.ExistsZpSqlBak == true && zpInfoId != null)
            {
                SqlParameter[] bakParameters = { new SqlParameter("@ZpInfoId", SqlDbType.NVarChar) };
                bakParameters[0].Value = zpInfoId;
                DbHelperSQL.ExecuteSql("delete from Zp_Pdf  where ZpInfoId=@ZpInfoId", ConnString.Instance.ConnStringZpBak, bakParameters);
            }
        }
        public static void DeletePdf(string ZpInfoId)
        {
            // Zp_Pdf counterpart of Delete(string). It does not touch Zp_Info, so removing a
            // record from both tables takes both DeletePdf and Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_Pdf ");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar)			};
            parameters[0].Value = ZpInfoId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak == true)
            {
                // Runs only when ExistsZpSqlBak is true, reusing the SQL text and parameter array
                // of the primary delete.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

    }
}
