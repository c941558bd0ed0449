/*
 * Persists one catalogue entry to an Access database through OleDb. Public properties hold the
 * values, and each instance write method copies them into a positional parameter array, builds a
 * fixed SQL statement and runs it. Entry rows go to Zp_Info; their PDF copies go to Zp_Pdf, which
 * has the image byte columns but not the Lang or Zpi columns. The static Exists checks read only
 * the main database, while every insert, update and delete also runs against the backup database
 * when ConnString reports one. Rows are keyed by the string ZpInfoId; EntityId is used only by the
 * integer Delete overloads.
 */
using System;
using System.Text;
using System.Data.OleDb;
using DbHelper;

namespace BriveNex
{
	/// <summary>
	/// One catalogue entry, matching a row of Zp_Info and, for its PDF copy, a row of Zp_Pdf. Every
	/// write below runs first against the main database and then, if the backup database is
	/// present, against the backup with the same SQL and the same parameter array (the deletes
	/// by EntityId find the backup row by its ZpInfoId instead).
	/// </summary>
	public class OleDbZpInfo
	{
		/// <summary>
		/// Backing field for EntityId; no insert or update here writes this column, so its database
		/// value never comes from this object.
		/// </summary>
		private int _EntityId;
		private int _ZpClassId;
		private int _CountyClassId;
		private int _DynastyId;
		private int _RoleId;
		private int _EditId;
		private int _Width;
		private int _Height;
		private int _cShows;
		/// <summary>
		/// The entry's string key: every update, the string deletes and both Exists checks match
		/// rows on it, and it links a Zp_Info row to its Zp_Pdf row.
		/// </summary>
		private string _ZpInfoId;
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
		/// LangOld, LangPrint and LangTwoPage are written only to Zp_Info, by Add and Update; the
		/// Pdf methods never send them.
		/// </summary>
		private int _LangOld;
		private int _LangPrint;
		/// <summary>
		/// Left unset, this is DateTime.MinValue, and that value is what Add, Update and the Pdf
		/// writes send for gDate.
		/// </summary>
		private DateTime _gDate;
		private int _FileClassId;
		private int _WebId;
		/// <summary>
		/// Both byte arrays are written only to Zp_Pdf; Add and Update never send them to Zp_Info.
		/// </summary>
		private byte[] _BytesOriginal;
		private byte[] _BytesThumb;
		private int _LangTwoPage;
		/// <summary>
		/// The nine Zpi fields map one to one onto same-named Zp_Info columns and are written only
		/// by Add and Update.
		/// </summary>
		private String _ZpiStrA;
        private String _ZpiStrB;
        private String _ZpiStrC;
        private String _ZpiStrD;
        private String _ZpiStrE;
        private int _ZpiIntA;
        private int _ZpiIntB;
        private int _ZpiIntC;
        private int _ZpiIntD;

		/// <summary>
		/// Fields keep their C# defaults until set: ints 0, strings and byte arrays null, gDate
		/// DateTime.MinValue. Add, Update, AddPdf and UpdatePdf send every mapped property, so any
		/// property the caller leaves unset overwrites its column with that default.
		/// </summary>
		public OleDbZpInfo()
		{ }

        //1
        public string ZpiStrA
        {
            set { _ZpiStrA = value; }
            get { return _ZpiStrA; }
        }
        //2
        public string ZpiStrB
        {
            set { _ZpiStrB = value; }
            get { return _ZpiStrB; }
        }
        //3
        public string ZpiStrC
        {
            set { _ZpiStrC = value; }
            get { return _ZpiStrC; }
        }
        //4
        public string ZpiStrD
        {
            set { _ZpiStrD = value; }
            get { return _ZpiStrD; }
        }
        //5
        public string ZpiStrE
        {
            set { _ZpiStrE = value; }
            get { return _ZpiStrE; }
        }
        //6
        public int ZpiIntA
        {
            set { _ZpiIntA = value; }
            get { return _ZpiIntA; }
        }
        //7
        public int ZpiIntB
        {
            set { _ZpiIntB = value; }
            get { return _ZpiIntB; }
        }
        //8
        public int ZpiIntC
        {
            set { _ZpiIntC = value; }
            get { return _ZpiIntC; }
        }
        //9
        public int ZpiIntD
        {
            set { _ZpiIntD = value; }
            get { return _ZpiIntD; }
        }

		/// <summary>
		/// Sent with Add and Update only, at parameter index 25, just before the Zpi columns.
		/// </summary>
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
		/// <summary>
		/// Written by every insert and update here, including the partial UpdatePdfImg and
		/// UpdatePdfPart, so those two also reset the stored date.
		/// </summary>
		public DateTime gDate
		{
			set { _gDate = value; }
			get { return _gDate; }
		}			
		/// <summary>
		/// Only the static Delete(int) and DeletePdf(int) work by EntityId, and they take it as an
		/// argument, not from this property.
		/// </summary>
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
		/// Must be set before any instance write; it is the last parameter of all six, either as
		/// the inserted key or as the WHERE value.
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
		/// <summary>
		/// Stored in Zp_Pdf by AddPdf and UpdatePdf; UpdatePdfImg leaves this column as it was.
		/// </summary>
		public byte[] BytesOriginal
		{
			set { _BytesOriginal = value; }
			get { return _BytesOriginal; }
		}			
		/// <summary>
		/// Stored in Zp_Pdf by AddPdf and UpdatePdf, and the only image column UpdatePdfImg
		/// rewrites.
		/// </summary>
		public byte[] BytesThumb
		{
			set { _BytesThumb = value; }
			get { return _BytesThumb; }
		}	

		#region BasicMethod

		/// <summary>
		/// Counts Zp_Info rows whose ZpInfoId equals the argument, and reads only the main
		/// database; a row present only in the backup is not seen.
		/// </summary>
		public static bool Exists(string ZpInfoId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from Zp_Info");
			strSql.Append(" where ZpInfoId=@ZpInfoId");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)			};
			parameters[0].Value = ZpInfoId;
            // The count query, connection string and parameter go to DBAccess.Exists, which turns
            // the count into the returned bool.
            return DbHelper.DBAccess.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
		}
		/// <summary>
		/// Same count check as Exists, run against Zp_Pdf in the main database.
		/// </summary>
		public static bool ExistsPdf(string ZpInfoId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from Zp_Pdf");
			strSql.Append(" where ZpInfoId=@ZpInfoId");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)			};
			parameters[0].Value = ZpInfoId;
            return DbHelper.DBAccess.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
		}
        //是否存在记录
        public static bool ExistsName(string Name)
        {
            // Matches Name exactly through a parameter, not with LIKE, so a name that differs only
            // in spacing counts as a different name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Zp_Info");
            strSql.Append(" where Name=@Name");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Name", OleDbType.VarChar)			};
            parameters[0].Value = Name;
            return DbHelper.DBAccess.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
        }
		/// <summary>
		/// Inserts a Zp_Info row from the current properties: 36 columns in all, every mapped
		/// property except the byte arrays. EntityId is not in the column list.
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Zp_Info (");
			// The column list, the VALUES list and the parameter array must stay in the same
			// order, because each placeholder takes the parameter at its position.
			strSql.Append("[ZpClassId],[CountyClassId],[DynastyId],[RoleId],[EditId],[Width],[Height],[cShows],[gDate],[Name],[Geneal],[Author],");
			strSql.Append("[Address],[Tel],[SaveAdd],[OldDate],[EditDate],[InfoMemo],[gIp],[gNamecode],[FilePath],[LangOld],[LangPrint],[FileClassId],[WebId],[LangTwoPage],");
            // ZpInfoId comes last so its parameter is index 35 here, as in Update, where it feeds
            // the WHERE clause.
            strSql.Append("[ZpiStrA],[ZpiStrB],[ZpiStrC],[ZpiStrD],[ZpiStrE],[ZpiIntA],[ZpiIntB],[ZpiIntC],[ZpiIntD],[ZpInfoId]) ");
			strSql.Append(" values (");
			strSql.Append("@ZpClassId,@CountyClassId,@DynastyId,@RoleId,@EditId,@Width,@Height,@cShows,@gDate,@Name,@Geneal,@Author,");
			strSql.Append("@Address,@Tel,@SaveAdd,@OldDate,@EditDate,@InfoMemo,@gIp,@gNamecode,@FilePath,@LangOld,@LangPrint,@FileClassId,@WebId,@LangTwoPage,");
            strSql.Append("@ZpiStrA,@ZpiStrB,@ZpiStrC,@ZpiStrD,@ZpiStrE,@ZpiIntA,@ZpiIntB,@ZpiIntC,@ZpiIntD,@ZpInfoId)");

			// OleDb binds these by position, not by name. If Width and Height were swapped here
			// but not in the SQL, each value would go into the other's column without any error.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@CountyClassId", OleDbType.Integer),
					new OleDbParameter("@DynastyId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Width", OleDbType.Integer),
					new OleDbParameter("@Height", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Geneal", OleDbType.VarChar),
					new OleDbParameter("@Author", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@SaveAdd", OleDbType.VarChar),
					new OleDbParameter("@OldDate", OleDbType.VarChar),
					new OleDbParameter("@EditDate", OleDbType.VarChar),
					new OleDbParameter("@InfoMemo", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@FilePath", OleDbType.VarChar),
					new OleDbParameter("@LangOld", OleDbType.Integer),
					new OleDbParameter("@LangPrint", OleDbType.Integer),
					new OleDbParameter("@FileClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@LangTwoPage", OleDbType.Integer),
                    new OleDbParameter("@ZpiStrA", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrB", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrC", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrD", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrE", OleDbType.VarChar),
                    new OleDbParameter("@ZpiIntA", OleDbType.Integer),
                    new OleDbParameter("@ZpiIntB", OleDbType.Integer),
                    new OleDbParameter("@ZpiIntC", OleDbType.Integer),
                    new OleDbParameter("@ZpiIntD", OleDbType.Integer),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)};
			// Indices 0 to 35 follow the array above one to one; adding a column means inserting
			// its parameter and its Value assignment at the same index.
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
			parameters[23].Value = FileClassId;
			parameters[24].Value = WebId;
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
            // Main database first; if this call throws, the backup insert below is not reached,
            // and nothing rolls back a main write if the backup call fails.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            // The backup receives the same SQL and the same parameter objects, so both databases
            // get identical values.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}

		/// <summary>
		/// Inserts the PDF copy into Zp_Pdf: the shared descriptive columns plus BytesThumb and
		/// BytesOriginal, 26 parameters in all.
		/// </summary>
		public void AddPdf()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Zp_Pdf (");
			strSql.Append("[ZpClassId],[CountyClassId],[DynastyId],[RoleId],[EditId],[Width],[Height],[cShows],[gDate],[Name],[Geneal],[Author],");
			// Unlike Add, this list carries the two byte columns and omits LangOld, LangPrint,
			// LangTwoPage and the Zpi columns.
			strSql.Append("[Address],[Tel],[SaveAdd],[OldDate],[EditDate],[InfoMemo],[gIp],[gNamecode],[FilePath],[BytesThumb],[BytesOriginal],[FileClassId],[WebId],[ZpInfoId])");
			strSql.Append(" values (");
			strSql.Append("@ZpClassId,@CountyClassId,@DynastyId,@RoleId,@EditId,@Width,@Height,@cShows,@gDate,@Name,@Geneal,@Author,");
			strSql.Append("@Address,@Tel,@SaveAdd,@OldDate,@EditDate,@InfoMemo,@gIp,@gNamecode,@FilePath,@BytesThumb,@BytesOriginal,@FileClassId,@WebId,@ZpInfoId)");
			// The two image parameters are VarBinary, placed at indices 21 and 22, between
			// FilePath and FileClassId, to match the column order.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@CountyClassId", OleDbType.Integer),
					new OleDbParameter("@DynastyId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Width", OleDbType.Integer),
					new OleDbParameter("@Height", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Geneal", OleDbType.VarChar),
					new OleDbParameter("@Author", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@SaveAdd", OleDbType.VarChar),
					new OleDbParameter("@OldDate", OleDbType.VarChar),
					new OleDbParameter("@EditDate", OleDbType.VarChar),
					new OleDbParameter("@InfoMemo", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@FilePath", OleDbType.VarChar),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@FileClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)};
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
			// The arrays are passed as they are; a null property sends null into the column.
			parameters[21].Value = BytesThumb;
			parameters[22].Value = BytesOriginal;
			parameters[23].Value = FileClassId;
			parameters[24].Value = WebId;
			parameters[25].Value = ZpInfoId;

            // As with Add, the main database is written before the backup, and a throw here skips
            // the backup.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}
		/// <summary>
		/// Rewrites every mapped Zp_Info column of the row whose ZpInfoId matches; if no row has
		/// that key, the statement changes nothing and no error comes from here.
		/// </summary>
		public void Update()
		{
			StringBuilder strSql=new StringBuilder();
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
			strSql.Append("[FileClassId]=@FileClassId,");
			strSql.Append("[WebId]=@WebId,");
			strSql.Append("[LangTwoPage]=@LangTwoPage,");
            strSql.Append("[ZpiStrA] = @ZpiStrA,");
            strSql.Append("[ZpiStrB] = @ZpiStrB,");
            strSql.Append("[ZpiStrC] = @ZpiStrC,");
            strSql.Append("[ZpiStrD] = @ZpiStrD,");
            strSql.Append("[ZpiStrE] = @ZpiStrE,");
            strSql.Append("[ZpiIntA] = @ZpiIntA,");
            strSql.Append("[ZpiIntB] = @ZpiIntB,");
            strSql.Append("[ZpiIntC] = @ZpiIntC,");
            // The last SET item has no trailing comma, and the space before WHERE keeps the SQL
            // valid; an added column must end in a comma unless it goes last.
            strSql.Append("[ZpiIntD] = @ZpiIntD ");
			// ZpInfoId only appears in the WHERE clause, so the key itself is never changed by
			// this update.
			strSql.Append(" where ZpInfoId=@ZpInfoId");
			// Same order as Add: the 35 SET values, then the WHERE key at index 35, matching the
			// placeholder order in the SQL above.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@CountyClassId", OleDbType.Integer),
					new OleDbParameter("@DynastyId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Width", OleDbType.Integer),
					new OleDbParameter("@Height", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Geneal", OleDbType.VarChar),
					new OleDbParameter("@Author", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@SaveAdd", OleDbType.VarChar),
					new OleDbParameter("@OldDate", OleDbType.VarChar),
					new OleDbParameter("@EditDate", OleDbType.VarChar),
					new OleDbParameter("@InfoMemo", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@FilePath", OleDbType.VarChar),
					new OleDbParameter("@LangOld", OleDbType.Integer),
					new OleDbParameter("@LangPrint", OleDbType.Integer),
					new OleDbParameter("@FileClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@LangTwoPage", OleDbType.Integer),
                    new OleDbParameter("@ZpiStrA", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrB", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrC", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrD", OleDbType.VarChar),
                    new OleDbParameter("@ZpiStrE", OleDbType.VarChar),
                    new OleDbParameter("@ZpiIntA", OleDbType.Integer),
                    new OleDbParameter("@ZpiIntB", OleDbType.Integer),
                    new OleDbParameter("@ZpiIntC", OleDbType.Integer),
                    new OleDbParameter("@ZpiIntD", OleDbType.Integer),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)};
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
			parameters[23].Value = FileClassId;
			parameters[24].Value = WebId;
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
			// Index 35 feeds the WHERE clause because it is the last placeholder in the statement.
			parameters[35].Value = ZpInfoId;

            // Main database first; the backup update below finds its row by the same ZpInfoId.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            // When the backup is present, the identical statement and values are applied there
            // too.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}

		/// <summary>
		/// Full rewrite of the Zp_Pdf row with this ZpInfoId, both image byte columns included.
		/// </summary>
		public void UpdatePdf()
		{
			StringBuilder strSql=new StringBuilder();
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
			// Both image columns are always overwritten, so a caller that loaded only the
			// thumbnail and left BytesOriginal null stores null in that column.
			strSql.Append("[BytesThumb]=@BytesThumb,");
			strSql.Append("[BytesOriginal]=@BytesOriginal,");
			strSql.Append("[FileClassId]=@FileClassId,");
			// WebId is the last SET item and so has no trailing comma.
			strSql.Append("[WebId]=@WebId");
			strSql.Append(" where ZpInfoId=@ZpInfoId");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@CountyClassId", OleDbType.Integer),
					new OleDbParameter("@DynastyId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Width", OleDbType.Integer),
					new OleDbParameter("@Height", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Geneal", OleDbType.VarChar),
					new OleDbParameter("@Author", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@SaveAdd", OleDbType.VarChar),
					new OleDbParameter("@OldDate", OleDbType.VarChar),
					new OleDbParameter("@EditDate", OleDbType.VarChar),
					new OleDbParameter("@InfoMemo", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@FilePath", OleDbType.VarChar),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@FileClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)};
			// Indices 0 to 25 follow the SET order; ZpInfoId at 25 is the WHERE key.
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
			parameters[21].Value = BytesThumb;
			parameters[22].Value = BytesOriginal;
			parameters[23].Value = FileClassId;
			parameters[24].Value = WebId;
			parameters[25].Value = ZpInfoId;

            // Main database first; the backup is written only after this call returns.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}
        /// <summary>
        /// Replaces only the thumbnail of a Zp_Pdf row, together with EditId and gDate.
        /// BytesOriginal and all other columns keep their stored values.
        /// </summary>
        public void UpdatePdfImg()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Zp_Pdf set ");
            strSql.Append("[EditId]=@EditId,");
            strSql.Append("[gDate]=@gDate,");
            // BytesOriginal is not in this SET list, so a large original never has to be resent
            // just to change the thumbnail.
            strSql.Append("[BytesThumb]=@BytesThumb");

            strSql.Append(" where ZpInfoId=@ZpInfoId");
            // Four parameters in placeholder order: EditId 0, gDate 1, BytesThumb 2, ZpInfoId 3
            // for the WHERE clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)};
            parameters[0].Value = EditId;
            parameters[1].Value = gDate;
            parameters[2].Value = BytesThumb;
            parameters[3].Value = ZpInfoId;
            // Main database first, then the same four values in the backup.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// Partial Zp_Pdf update of 13 descriptive columns. CountyClassId, DynastyId, Width,
        /// Height, Geneal, Address, Tel, SaveAdd, OldDate, FilePath and both byte columns keep
        /// their stored values.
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
            strSql.Append("[FileClassId]=@FileClassId,");
            strSql.Append("[WebId]=@WebId");
            strSql.Append(" where ZpInfoId=@ZpInfoId");
            // Fourteen parameters in the SET order above with ZpInfoId last; a column added to the
            // SET list needs its parameter at the same position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Author", OleDbType.VarChar),
					new OleDbParameter("@EditDate", OleDbType.VarChar),
					new OleDbParameter("@InfoMemo", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@FileClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)};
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
            parameters[11].Value = FileClassId;
            parameters[12].Value = WebId;
            // Index 13 is the WHERE key, the only value here not written to a column.
            parameters[13].Value = ZpInfoId;
            // Main database first; the backup is updated by the same ZpInfoId when present.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }        

		/// <summary>
		/// Deletes by the row's EntityId. The same entry can carry a different EntityId in the
		/// backup database, so there the row is found by the ZpInfoId read from the main database.
		/// </summary>
		public static void Delete(int EntityId)
		{
			// The EntityId delete for the main database; the backup needs a separate, key-based
			// statement built below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Zp_Info ");
			strSql.Append(" where EntityId=@EntityId");
			OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer)
				};
			parameters[0].Value = EntityId;

            // Starts as an empty table so the Rows.Count check later is false when no backup
            // exists and the lookup was skipped.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                // The ZpInfoId has to be read before the delete below, because after it the main
                // row no longer exists to read.
                dt = DBAccess.Query("select ZpInfoId from Zp_Info where EntityId=@EntityId", DbHelper.ConnString.Instance.ConnStringZpAccess, parameters).Tables[0];
            }

            // If no row has this EntityId, nothing is deleted here, the lookup above found no
            // rows, and the backup is left untouched.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            // Both conditions are needed: dt is only filled when the backup exists, and an empty
            // result means there is no key to delete by.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak && dt.Rows.Count > 0)
            {
                OleDbParameter[] bakParameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)			};
                // Only the first row's ZpInfoId is used. For example, if EntityId 42 matched a row
                // whose key is K, the backup row keyed K is deleted whatever its own EntityId is.
                bakParameters[0].Value = dt.Rows[0]["ZpInfoId"];
                // A fresh parameter array is built for this statement, since it binds a string key
                // rather than the integer EntityId.
                DBAccess.ExecuteSql("delete from Zp_Info  where ZpInfoId=@ZpInfoId", DbHelper.ConnString.Instance.ConnStringZpAccessBak, bakParameters);
            }
		}
		/// <summary>
		/// ZpInfoId is the same in both databases, so one statement and one parameter array serve
		/// the main and backup deletes.
		/// </summary>
		public static void Delete(string ZpInfoId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Zp_Info ");
			strSql.Append(" where ZpInfoId=@ZpInfoId");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)			};
			parameters[0].Value = ZpInfoId;

            // Deletes every Zp_Info row with this key in the main database; the matching Zp_Pdf
            // row is not touched here.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            // The backup delete runs only when the backup exists, with the same key.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }

		}
		/// <summary>
		/// Zp_Pdf counterpart of Delete(int). EntityId values are not shown to match between the
		/// main and backup databases, so in the backup the row is found by its ZpInfoId.
		/// </summary>
		public static void DeletePdf(int EntityId)
		{
			// Zp_Pdf version of the two-step EntityId delete: read the key from the main database,
			// delete there, then delete in the backup by that key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Zp_Pdf ");
			strSql.Append(" where EntityId=@EntityId");
			OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer)
				};
			parameters[0].Value = EntityId;

            // Empty by default, so the backup branch below is skipped when there is no backup or
            // the EntityId is not found.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                // Read before the delete; reversing these two steps would always yield no rows and
                // leave the backup copy in place.
                dt = DBAccess.Query("select ZpInfoId from Zp_Pdf where EntityId=@EntityId", DbHelper.ConnString.Instance.ConnStringZpAccess, parameters).Tables[0];
            }

            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            // Requires both the backup and a found key, as in Delete(int).
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak && dt.Rows.Count > 0)
            {
                OleDbParameter[] bakParameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)			};
                // Takes the key from the first returned row only.
                bakParameters[0].Value = dt.Rows[0]["ZpInfoId"];
                DBAccess.ExecuteSql("delete from Zp_Pdf  where ZpInfoId=@ZpInfoId", DbHelper.ConnString.Instance.ConnStringZpAccessBak, bakParameters);
            }
		}
		/// <summary>
		/// Deletes the Zp_Pdf rows with this ZpInfoId in the main database and then, when present,
		/// the backup, leaving the Zp_Info rows in place.
		/// </summary>
		public static void DeletePdf(string ZpInfoId)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Zp_Pdf ");
			strSql.Append(" where ZpInfoId=@ZpInfoId");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar)			};
			parameters[0].Value = ZpInfoId;

            // Main database first; if this call throws, the backup delete is not reached.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}

		#endregion  BasicMethod
	}
}
