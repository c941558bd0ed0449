/*
 * Maps one row of the zp_Celebrity table onto an object and reads or writes it in an Access
 * database through OleDb. A caller fills the public properties and then calls Add, Update,
 * UpdatePart or UpdateImg. Each of these builds a parameterized SQL statement from the current
 * property values. The static Exists and Delete need only a CelebrityId. Every write runs first
 * against ConnStringZpAccess and then, when ConnString.Instance.ExistsZpAccessBak is true, runs
 * the same statement and parameter array against ConnStringZpAccessBak. Opening connections and
 * executing commands is left to DbHelper.DBAccess.
 */
using System;
using System.Text;
using System.Data.OleDb;
using DbHelper;

namespace BriveNex
{
	/// <summary>
	/// 数据访问类:OleDbCelebrity
	/// </summary>
	public class OleDbCelebrity
	{
		#region 变量定义
		/// <summary>
		/// Integer fields start at 0, and string and byte-array fields start at null, until their
		/// properties are set. The write methods send whatever value each field holds at call time,
		/// so a caller must set every column the chosen method writes.
		/// </summary>
		int _EntityId;
		int _ZpClassId;
		int _EditId;
		int _cShows;
		int _Sex;
		int _RoleId;
		int _CeClassId;
		int _WebId;
		int _DegreeClassId;

        /// <summary>
        /// Every UPDATE and DELETE matches rows on CelebrityId in its WHERE clause, and Add inserts
        /// it as the last column. It must therefore be set before any write call on an instance.
        /// </summary>
        string _CelebrityId;
		string _Namecode;
		string _MemberId;
		string _Name;
		string _gIp;
		string _gNamecode;
		string _Address;
		string _Tel;
		string _Nati;
		string _InfoLike;
		string _Byxx;
		string _Xl;
		string _Email;
		string _WebIndex;
		string _Qq;
		string _Blog;
		string _Memo;
		string _Post;
		string _Birth;
		string _Specialty;

		/// <summary>
		/// The two images are kept as raw bytes and sent as VarBinary parameters by Add, Update and
		/// UpdateImg. UpdatePart does not touch the stored images.
		/// </summary>
		byte[] _BytesOriginal;
		byte[] _BytesThumb;
		/// <summary>
		/// If it is never assigned, gDate keeps default(DateTime), and that value is what Add and
		/// the update methods write to the gDate column.
		/// </summary>
		DateTime _gDate;
		#endregion
		#region 属性

		/// <summary>
		/// Each property below passes straight through to its field, with no validation or
		/// conversion.
		/// </summary>
		public DateTime gDate
		{
			set{ _gDate=value;}
			get{return _gDate;}
		}
		public int EntityId
		{
			set{ _EntityId=value;}
			get{return _EntityId;}
		}
		public int ZpClassId
		{
			set{ _ZpClassId=value;}
			get{return _ZpClassId;}
		}
		public string CelebrityId
		{
			set{ _CelebrityId=value;}
			get{return _CelebrityId;}
		}
		public int EditId
		{
			set{ _EditId=value;}
			get{return _EditId;}
		}
		public int cShows
		{
			set{ _cShows=value;}
			get{return _cShows;}
		}
		public int Sex
		{
			set{ _Sex=value;}
			get{return _Sex;}
		}
		public int RoleId
		{
			set{ _RoleId=value;}
			get{return _RoleId;}
		}
		public int CeClassId
		{
			set{ _CeClassId=value;}
			get{return _CeClassId;}
		}
		public int WebId
		{
			set{ _WebId=value;}
			get{return _WebId;}
		}
		public int DegreeClassId
		{
			set{ _DegreeClassId=value;}
			get{return _DegreeClassId;}
		}
		public string Namecode
		{
			set{ _Namecode=value;}
			get{return _Namecode;}
		}
		public string MemberId
		{
			set{ _MemberId=value;}
			get{return _MemberId;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public string gIp
		{
			set{ _gIp=value;}
			get{return _gIp;}
		}
		public string gNamecode
		{
			set{ _gNamecode=value;}
			get{return _gNamecode;}
		}
		public string Address
		{
			set{ _Address=value;}
			get{return _Address;}
		}
		public string Tel
		{
			set{ _Tel=value;}
			get{return _Tel;}
		}
		public string Nati
		{
			set{ _Nati=value;}
			get{return _Nati;}
		}
		public string InfoLike
		{
			set{ _InfoLike=value;}
			get{return _InfoLike;}
		}
		public string Byxx
		{
			set{ _Byxx=value;}
			get{return _Byxx;}
		}
		public string Xl
		{
			set{ _Xl=value;}
			get{return _Xl;}
		}
		public string Email
		{
			set{ _Email=value;}
			get{return _Email;}
		}
		public string WebIndex
		{
			set{ _WebIndex=value;}
			get{return _WebIndex;}
		}
		public string Qq
		{
			set{ _Qq=value;}
			get{return _Qq;}
		}
		public string Blog
		{
			set{ _Blog=value;}
			get{return _Blog;}
		}
		public string Memo
		{
			set{ _Memo=value;}
			get{return _Memo;}
		}
		public string Post
		{
			set{ _Post=value;}
			get{return _Post;}
		}
		public string Birth
		{
			set{ _Birth=value;}
			get{return _Birth;}
		}
		public string Specialty
		{
			set{ _Specialty=value;}
			get{return _Specialty;}
		}
		public byte[] BytesOriginal
		{
			set{ _BytesOriginal=value;}
			get{return _BytesOriginal;}
		}
		public byte[] BytesThumb
		{
			set{ _BytesThumb=value;}
			get{return _BytesThumb;}
		}

		#endregion
		#region 方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public static bool Exists(string CelebrityId)
		{
			// Counts the rows whose CelebrityId matches the argument. DBAccess.Exists turns that
			// query into a bool, and the check goes to the primary database only; the backup is
			// never consulted here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_Celebrity ");
			strSql.Append(" where CelebrityId=@CelebrityId");
			OleDbParameter[] oleDcParameters={
					new OleDbParameter("@CelebrityId", OleDbType.VarChar)			};
			// The key is passed as a parameter value rather than concatenated into the SQL text,
			// so quotes in it cannot change the statement.
			oleDcParameters[0].Value = CelebrityId;

			return DbHelper.DBAccess.Exists(strSql.ToString(),DbHelper.ConnString.Instance.ConnStringZpAccess,oleDcParameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// Inserts a new row filled with 31 columns taken from the current property values,
			// with CelebrityId supplied by the caller as the last one.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO zp_Celebrity ");
			strSql.Append(" ([ZpClassId],[EditId],[cShows],[Sex],[RoleId],[CeClassId],[WebId],[DegreeClassId], ");
			strSql.Append(" [BytesThumb],[BytesOriginal],[gDate],[Namecode],[MemberId],[Name],[gIp],[gNamecode], ");
			strSql.Append(" [Address],[Tel],[Nati],[InfoLike],[Byxx],[Xl],[Email],[WebIndex], ");
			strSql.Append(" [Qq],[Blog],[Memo],[Post],[Birth],[Specialty],[CelebrityId]) ");
			strSql.Append(" VALUES ");
            // The placeholders must appear in the same order as the column list above. With OleDb,
            // the column list and the VALUES list are paired by position, not by name.
            strSql.Append(" (@ZpClassId,@EditId,@cShows,@Sex,@RoleId,@CeClassId,@WebId,@DegreeClassId, ");
            strSql.Append(" @BytesThumb,@BytesOriginal,@gDate,@Namecode,@MemberId,@Name,@gIp,@gNamecode, ");
            strSql.Append(" @Address,@Tel,@Nati,@InfoLike,@Byxx,@Xl,@Email,@WebIndex, ");
            strSql.Append(" @Qq,@Blog,@Memo,@Post,@Birth,@Specialty,@CelebrityId) ");
			// OleDb binds parameters by position, so this array must list them in exactly the
			// order the @ placeholders appear in the SQL. The names here only help a reader. For
			// example, swapping the @Sex and @RoleId entries would store Sex in RoleId with no
			// error, because both are Integer.
			OleDbParameter[] oleDcParameters={
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@Sex", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@CeClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@DegreeClassId", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Namecode", OleDbType.VarChar),
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@Nati", OleDbType.VarChar),
					new OleDbParameter("@InfoLike", OleDbType.VarChar),
					new OleDbParameter("@Byxx", OleDbType.VarChar),
					new OleDbParameter("@Xl", OleDbType.VarChar),
					new OleDbParameter("@Email", OleDbType.VarChar),
					new OleDbParameter("@WebIndex", OleDbType.VarChar),
					new OleDbParameter("@Qq", OleDbType.VarChar),
					new OleDbParameter("@Blog", OleDbType.VarChar),
					new OleDbParameter("@Memo", OleDbType.VarChar),
					new OleDbParameter("@Post", OleDbType.VarChar),
					new OleDbParameter("@Birth", OleDbType.VarChar),
					new OleDbParameter("@Specialty", OleDbType.VarChar),
					new OleDbParameter("@CelebrityId", OleDbType.VarChar)};
			// Indexes 0 to 30 follow the array above one for one. Adding a column means adding its
			// placeholder, its array entry and its value at the same position in all three places.
			oleDcParameters[0].Value = ZpClassId;
			oleDcParameters[1].Value = EditId;
			oleDcParameters[2].Value = cShows;
			oleDcParameters[3].Value = Sex;
			oleDcParameters[4].Value = RoleId;
			oleDcParameters[5].Value = CeClassId;
			oleDcParameters[6].Value = WebId;
			oleDcParameters[7].Value = DegreeClassId;
			oleDcParameters[8].Value = BytesThumb;
			oleDcParameters[9].Value = BytesOriginal;
			oleDcParameters[10].Value = gDate;
			oleDcParameters[11].Value = Namecode;
			oleDcParameters[12].Value = MemberId;
			oleDcParameters[13].Value = Name;
			oleDcParameters[14].Value = gIp;
			oleDcParameters[15].Value = gNamecode;
			oleDcParameters[16].Value = Address;
			oleDcParameters[17].Value = Tel;
			oleDcParameters[18].Value = Nati;
			oleDcParameters[19].Value = InfoLike;
			oleDcParameters[20].Value = Byxx;
			oleDcParameters[21].Value = Xl;
			oleDcParameters[22].Value = Email;
			oleDcParameters[23].Value = WebIndex;
			oleDcParameters[24].Value = Qq;
			oleDcParameters[25].Value = Blog;
			oleDcParameters[26].Value = Memo;
			oleDcParameters[27].Value = Post;
			oleDcParameters[28].Value = Birth;
			oleDcParameters[29].Value = Specialty;
			oleDcParameters[30].Value = CelebrityId;

			// The primary insert runs first; if it throws, the backup insert is never attempted.
			// The backup receives identical SQL text and the same parameter objects.
			DBAccess.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.ConnStringZpAccess,oleDcParameters);
		    // The backup is written only when ExistsZpAccessBak is true; otherwise the row goes
		    // only to the primary database.
		    if (ConnString.Instance.ExistsZpAccessBak)
		    {
		        DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, oleDcParameters);
		    }
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update()
		{
			// Overwrites all 30 non-key columns of the row whose CelebrityId matches, including
			// both images. If no row matches, the statement changes nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE zp_Celebrity SET ");
			strSql.Append(" [ZpClassId]=@ZpClassId,");
			strSql.Append(" [EditId]=@EditId,");
			strSql.Append(" [cShows]=@cShows,");
			strSql.Append(" [Sex]=@Sex,");
			strSql.Append(" [RoleId]=@RoleId,");
			strSql.Append(" [CeClassId]=@CeClassId,");
			strSql.Append(" [WebId]=@WebId,");
			strSql.Append(" [DegreeClassId]=@DegreeClassId,");
			strSql.Append(" [BytesThumb]=@BytesThumb,");
			strSql.Append(" [BytesOriginal]=@BytesOriginal,");
			strSql.Append(" [gDate]=@gDate,");
			strSql.Append(" [Namecode]=@Namecode,");
			strSql.Append(" [MemberId]=@MemberId,");
			strSql.Append(" [Name]=@Name,");
			strSql.Append(" [gIp]=@gIp,");
			strSql.Append(" [gNamecode]=@gNamecode,");
			strSql.Append(" [Address]=@Address,");
			strSql.Append(" [Tel]=@Tel,");
			strSql.Append(" [Nati]=@Nati,");
			strSql.Append(" [InfoLike]=@InfoLike,");
			strSql.Append(" [Byxx]=@Byxx,");
			strSql.Append(" [Xl]=@Xl,");
			strSql.Append(" [Email]=@Email,");
			strSql.Append(" [WebIndex]=@WebIndex,");
			strSql.Append(" [Qq]=@Qq,");
			strSql.Append(" [Blog]=@Blog,");
			strSql.Append(" [Memo]=@Memo,");
			strSql.Append(" [Post]=@Post,");
			strSql.Append(" [Birth]=@Birth,");
			// There is no trailing comma after the last SET item, because the WHERE clause follows
			// directly.
			strSql.Append(" [Specialty]=@Specialty ");
			strSql.Append(" WHERE [CelebrityId]=@CelebrityId");
			// The same positional rule as in Add applies. @CelebrityId comes last because its
			// placeholder sits in the WHERE clause after all the SET items.
			OleDbParameter[] oleDcParameters={
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@Sex", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@CeClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@DegreeClassId", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Namecode", OleDbType.VarChar),
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@Nati", OleDbType.VarChar),
					new OleDbParameter("@InfoLike", OleDbType.VarChar),
					new OleDbParameter("@Byxx", OleDbType.VarChar),
					new OleDbParameter("@Xl", OleDbType.VarChar),
					new OleDbParameter("@Email", OleDbType.VarChar),
					new OleDbParameter("@WebIndex", OleDbType.VarChar),
					new OleDbParameter("@Qq", OleDbType.VarChar),
					new OleDbParameter("@Blog", OleDbType.VarChar),
					new OleDbParameter("@Memo", OleDbType.VarChar),
					new OleDbParameter("@Post", OleDbType.VarChar),
					new OleDbParameter("@Birth", OleDbType.VarChar),
					new OleDbParameter("@Specialty", OleDbType.VarChar),
					new OleDbParameter("@CelebrityId", OleDbType.VarChar)};
			oleDcParameters[0].Value = ZpClassId;
			oleDcParameters[1].Value = EditId;
			oleDcParameters[2].Value = cShows;
			oleDcParameters[3].Value = Sex;
			oleDcParameters[4].Value = RoleId;
			oleDcParameters[5].Value = CeClassId;
			oleDcParameters[6].Value = WebId;
			oleDcParameters[7].Value = DegreeClassId;
			oleDcParameters[8].Value = BytesThumb;
			oleDcParameters[9].Value = BytesOriginal;
			oleDcParameters[10].Value = gDate;
			oleDcParameters[11].Value = Namecode;
			oleDcParameters[12].Value = MemberId;
			oleDcParameters[13].Value = Name;
			oleDcParameters[14].Value = gIp;
			oleDcParameters[15].Value = gNamecode;
			oleDcParameters[16].Value = Address;
			oleDcParameters[17].Value = Tel;
			oleDcParameters[18].Value = Nati;
			oleDcParameters[19].Value = InfoLike;
			oleDcParameters[20].Value = Byxx;
			oleDcParameters[21].Value = Xl;
			oleDcParameters[22].Value = Email;
			oleDcParameters[23].Value = WebIndex;
			oleDcParameters[24].Value = Qq;
			oleDcParameters[25].Value = Blog;
			oleDcParameters[26].Value = Memo;
			oleDcParameters[27].Value = Post;
			oleDcParameters[28].Value = Birth;
			oleDcParameters[29].Value = Specialty;
			oleDcParameters[30].Value = CelebrityId;

			// Runs the primary update first and then the same update on the backup when one
			// exists. An exception from the first call stops the method before the second runs.
			DBAccess.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.ConnStringZpAccess,oleDcParameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, oleDcParameters);
            }
		}
        /// <summary>
        /// Updates the same row as Update but leaves BytesThumb, BytesOriginal, InfoLike, WebIndex
        /// and Post at their stored values. A caller that has not loaded those properties can
        /// therefore save the other fields without overwriting those columns with empty values.
        /// </summary>
        public void UpdatePart()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Celebrity SET ");
            strSql.Append(" [ZpClassId]=@ZpClassId,");
            strSql.Append(" [EditId]=@EditId,");
            strSql.Append(" [Sex]=@Sex,");
            strSql.Append(" [RoleId]=@RoleId,");
            strSql.Append(" [CeClassId]=@CeClassId,");
            strSql.Append(" [WebId]=@WebId,");
            strSql.Append(" [DegreeClassId]=@DegreeClassId,");
            strSql.Append(" [gDate]=@gDate,");
            strSql.Append(" [Namecode]=@Namecode,");
            strSql.Append(" [MemberId]=@MemberId,");
            strSql.Append(" [Name]=@Name,");
            strSql.Append(" [gIp]=@gIp,");
            strSql.Append(" [gNamecode]=@gNamecode,");
            strSql.Append(" [Address]=@Address,");
            strSql.Append(" [Tel]=@Tel,");
            strSql.Append(" [Nati]=@Nati,");
            strSql.Append(" [Byxx]=@Byxx,");
            strSql.Append(" [Xl]=@Xl,");
            strSql.Append(" [Email]=@Email,");
            strSql.Append(" [Qq]=@Qq,");
            strSql.Append(" [Blog]=@Blog,");
            strSql.Append(" [Memo]=@Memo,");
            strSql.Append(" [Birth]=@Birth,");
            // Here cShows is set second to last, not in the place it holds in Update, and the
            // parameter array below follows this order.
            strSql.Append(" [cShows]=@cShows,");
            strSql.Append(" [Specialty]=@Specialty ");
            strSql.Append(" WHERE [CelebrityId]=@CelebrityId");
            // This array has 26 parameters. Entry 23 is @cShows so that it matches the SET clause
            // order, because OleDb matches parameters by position and ignores the names.
            OleDbParameter[] oleDcParameters ={
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Sex", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@CeClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@DegreeClassId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@Namecode", OleDbType.VarChar),
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gNamecode", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@Nati", OleDbType.VarChar),
					new OleDbParameter("@Byxx", OleDbType.VarChar),
					new OleDbParameter("@Xl", OleDbType.VarChar),
					new OleDbParameter("@Email", OleDbType.VarChar),
					new OleDbParameter("@Qq", OleDbType.VarChar),
					new OleDbParameter("@Blog", OleDbType.VarChar),
					new OleDbParameter("@Memo", OleDbType.VarChar),
					new OleDbParameter("@Birth", OleDbType.VarChar),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@Specialty", OleDbType.VarChar),
					new OleDbParameter("@CelebrityId", OleDbType.VarChar)};
            // Indexes 0 to 25 mirror the array above. Moving a SET item means moving its array
            // entry and its value index with it.
            oleDcParameters[0].Value = ZpClassId;
            oleDcParameters[1].Value = EditId;
            oleDcParameters[2].Value = Sex;
            oleDcParameters[3].Value = RoleId;
            oleDcParameters[4].Value = CeClassId;
            oleDcParameters[5].Value = WebId;
            oleDcParameters[6].Value = DegreeClassId;
            oleDcParameters[7].Value = gDate;
            oleDcParameters[8].Value = Namecode;
            oleDcParameters[9].Value = MemberId;
            oleDcParameters[10].Value = Name;
            oleDcParameters[11].Value = gIp;
            oleDcParameters[12].Value = gNamecode;
            oleDcParameters[13].Value = Address;
            oleDcParameters[14].Value = Tel;
            oleDcParameters[15].Value = Nati;
            oleDcParameters[16].Value = Byxx;
            oleDcParameters[17].Value = Xl;
            oleDcParameters[18].Value = Email;
            oleDcParameters[19].Value = Qq;
            oleDcParameters[20].Value = Blog;
            oleDcParameters[21].Value = Memo;
            oleDcParameters[22].Value = Birth;
            // Index 23 carries cShows and index 24 carries Specialty, matching their places in the
            // SET clause; CelebrityId stays last for the WHERE clause.
            oleDcParameters[23].Value = cShows;
            oleDcParameters[24].Value = Specialty;
            oleDcParameters[25].Value = CelebrityId;

            // Uses the same primary-then-backup sequence as the other writes, with the same
            // statement and parameter array.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, oleDcParameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, oleDcParameters);
            }
        }
        /// <summary>
        /// Changes only EditId, the two image columns and gDate of the matching row, and leaves
        /// every other column as stored. A caller needs to set CelebrityId, EditId, gDate and both
        /// image properties first.
        /// </summary>
        public void UpdateImg()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Celebrity SET ");
            strSql.Append(" [EditId]=@EditId,");
            strSql.Append(" [BytesThumb]=@BytesThumb,");
            strSql.Append(" [BytesOriginal]=@BytesOriginal,");
            strSql.Append(" [gDate]=@gDate ");
            strSql.Append(" WHERE [CelebrityId]=@CelebrityId");
            OleDbParameter[] oleDcParameters ={
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@CelebrityId", OleDbType.VarChar)};
            // These five values follow the placeholder order EditId, BytesThumb, BytesOriginal,
            // gDate, CelebrityId.
            oleDcParameters[0].Value = EditId;
            oleDcParameters[1].Value = BytesThumb;
            oleDcParameters[2].Value = BytesOriginal;
            oleDcParameters[3].Value = gDate;
            oleDcParameters[4].Value = CelebrityId;

            // The image change goes to the primary database and, when ExistsZpAccessBak is true,
            // to the backup as well.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, oleDcParameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, oleDcParameters);
            }
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public static void Delete(string CelebrityId)
		{
			
			// Delete is static, so it needs no instance. It removes every row whose CelebrityId
			// equals the argument from the primary database, and from the backup when one exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zp_Celebrity ");
			strSql.Append("where CelebrityId=@CelebrityId");
			OleDbParameter[] oleDcParameters={
					new OleDbParameter("@CelebrityId", OleDbType.VarChar)			};
			oleDcParameters[0].Value = CelebrityId;

			// The primary delete runs first; the backup delete follows only if that call returns
			// normally and the backup flag is true.
			DBAccess.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.ConnStringZpAccess,oleDcParameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, oleDcParameters);
            }
		}
		#endregion

	}
}
