/*
 * Maps one row of the zp_Celebrity table onto a class of plain properties and writes rows back
 * with parameterized SQL through DbHelperSQL. The caller fills the properties first, then calls
 * Add, Update, UpdatePart or UpdateImg, each of which copies the current property values into
 * SqlParameter values. CelebrityId is the key used by every WHERE clause and by the static Exists
 * and Delete. Every write goes to the primary connection string first, and then repeats the same
 * statement against a second connection when ConnString.Instance.ExistsZpSqlBak is true. Exists
 * reads only the primary database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
namespace BriveNex
{
	/// <summary>
	/// An instance holds no connection and no other state beyond the column values. The setters
	/// accept any value without checks, so whatever is assigned reaches the database as is.
	/// </summary>
	public class SqlCelebrity
    {
		#region Model
		/// <summary>
		/// Backing fields named after the zp_Celebrity columns they are written to. Numeric ones
		/// default to 0 and the string and byte[] ones default to null until a caller sets them.
		/// </summary>
		private int _EntityId;
		private int _ZpClassId;
		private int _EditId;
		private int _cShows;
		private int _Sex;
		private int _RoleId;
		private int _CeClassId;
		private int _WebId;
		private int _DegreeClassId;
		private string _CelebrityId;
		private string _Namecode;
		private string _MemberId;
		private string _Name;
		private string _gIp;
		private string _gNamecode;
		private string _Address;
		private string _Tel;
		private string _Nati;
		private string _InfoLike;
		private string _Byxx;
		private string _Xl;
		private string _Email;
		private string _WebIndex;
		private string _Qq;
		private string _Blog;
		private string _Memo;
		private string _Post;
		private string _Birth;
		private string _Specialty;
		/// <summary>
		/// Image data for the BytesOriginal and BytesThumb columns. The properties hand back the
		/// same array reference they were given, so later changes to that array are seen by the
		/// next write.
		/// </summary>
		private byte[] _BytesOriginal;
		private byte[] _BytesThumb;
		private DateTime _gDate;
		/// <summary>
		/// Each property only reads or writes its backing field. Nothing is sent to the database
		/// until one of the methods below runs.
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
		#endregion Model

		#region  Method
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string CelebrityId)
		{
			// Counts rows whose CelebrityId equals the argument, so the count is 0 when the id is
			// absent.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_Celebrity ");
			strSql.Append(" where CelebrityId=@CelebrityId");
			// No size is given for the NVarChar parameter, so SqlClient takes the length from the
			// assigned string.
			SqlParameter[] parameters = {
					new SqlParameter("@CelebrityId", SqlDbType.NVarChar)			};
			parameters[0].Value = CelebrityId;

			// DbHelperSQL.Exists receives the count query and the primary connection string, and
			// its result is returned as is. The backup database is never consulted here.
			return DbHelperSQL.Exists(strSql.ToString(),ConnString.Instance.ConnStringZpSql, parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// Inserts a new row from every property except EntityId. CelebrityId comes from the
			// caller, not from the database.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO zp_Celebrity ");
			// INSERT pairs columns and VALUES placeholders by position. A new column must
			// therefore go into this list, into the VALUES list at the same position, into the
			// parameter array and into the index assignments below.
			strSql.Append(" ([ZpClassId],[EditId],[cShows],[Sex],[RoleId],[CeClassId],[WebId],[DegreeClassId], ");
			strSql.Append(" [BytesThumb],[BytesOriginal],[gDate],[Namecode],[MemberId],[Name],[gIp],[gNamecode], ");
			strSql.Append(" [Address],[Tel],[Nati],[InfoLike],[Byxx],[Xl],[Email],[WebIndex], ");
			strSql.Append(" [Qq],[Blog],[Memo],[Post],[Birth],[Specialty],[CelebrityId]) ");
			strSql.Append(" VALUES ");
			strSql.Append(" (@ZpClassId,@EditId,@cShows,@Sex,@RoleId,@CeClassId,@WebId,@DegreeClassId, ");
			strSql.Append(" @BytesThumb,@BytesOriginal,@gDate,@Namecode,@MemberId,@Name,@gIp,@gNamecode, ");
			strSql.Append(" @Address,@Tel,@Nati,@InfoLike,@Byxx,@Xl,@Email,@WebIndex, ");
			strSql.Append(" @Qq,@Blog,@Memo,@Post,@Birth,@Specialty,@CelebrityId) ");
			// Int parameters declare a size of 4 bytes, Image is used for the byte[] columns and
			// DateTime for gDate. The array order here fixes the indexes used in the assignments
			// that follow.
			SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@Sex", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@CeClassId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@DegreeClassId", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Namecode", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@Nati", SqlDbType.NVarChar),
					new SqlParameter("@InfoLike", SqlDbType.NVarChar),
					new SqlParameter("@Byxx", SqlDbType.NVarChar),
					new SqlParameter("@Xl", SqlDbType.NVarChar),
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@WebIndex", SqlDbType.NVarChar),
					new SqlParameter("@Qq", SqlDbType.NVarChar),
					new SqlParameter("@Blog", SqlDbType.NVarChar),
					new SqlParameter("@Memo", SqlDbType.NVarChar),
					new SqlParameter("@Post", SqlDbType.NVarChar),
					new SqlParameter("@Birth", SqlDbType.NVarChar),
					new SqlParameter("@Specialty", SqlDbType.NVarChar),
					new SqlParameter("@CelebrityId", SqlDbType.NVarChar)};
			// Each index must match the position in the array above. For example, parameters[8] is
			// @BytesThumb and parameters[30] is @CelebrityId.
			parameters[0].Value = ZpClassId;
			parameters[1].Value = EditId;
			parameters[2].Value = cShows;
			parameters[3].Value = Sex;
			parameters[4].Value = RoleId;
			parameters[5].Value = CeClassId;
			parameters[6].Value = WebId;
			parameters[7].Value = DegreeClassId;
			parameters[8].Value = BytesThumb;
			parameters[9].Value = BytesOriginal;
			parameters[10].Value = gDate;
			parameters[11].Value = Namecode;
			parameters[12].Value = MemberId;
			parameters[13].Value = Name;
			parameters[14].Value = gIp;
			parameters[15].Value = gNamecode;
			parameters[16].Value = Address;
			parameters[17].Value = Tel;
			parameters[18].Value = Nati;
			parameters[19].Value = InfoLike;
			parameters[20].Value = Byxx;
			parameters[21].Value = Xl;
			parameters[22].Value = Email;
			parameters[23].Value = WebIndex;
			parameters[24].Value = Qq;
			parameters[25].Value = Blog;
			parameters[26].Value = Memo;
			parameters[27].Value = Post;
			parameters[28].Value = Birth;
			parameters[29].Value = Specialty;
			parameters[30].Value = CelebrityId;

			// The primary write runs first. If it throws, the backup write below is never reached.
			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
            // The same SQL text and the same parameter array are reused for the backup connection.
            // The two writes are separate calls with no shared transaction, so a failure on the
            // backup leaves the primary row in place.
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update()
		{
			// Overwrites every column of the row matching CelebrityId, including both images, with
			// the current property values. A property left unset overwrites its column with that
			// unset value.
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
			strSql.Append(" [Specialty]=@Specialty ");
			// CelebrityId only selects the row and is never changed. If no row matches, the
			// statement changes zero rows and nothing here reports it.
			strSql.Append(" WHERE [CelebrityId]=@CelebrityId");
			SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@Sex", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@CeClassId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@DegreeClassId", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Namecode", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@Nati", SqlDbType.NVarChar),
					new SqlParameter("@InfoLike", SqlDbType.NVarChar),
					new SqlParameter("@Byxx", SqlDbType.NVarChar),
					new SqlParameter("@Xl", SqlDbType.NVarChar),
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@WebIndex", SqlDbType.NVarChar),
					new SqlParameter("@Qq", SqlDbType.NVarChar),
					new SqlParameter("@Blog", SqlDbType.NVarChar),
					new SqlParameter("@Memo", SqlDbType.NVarChar),
					new SqlParameter("@Post", SqlDbType.NVarChar),
					new SqlParameter("@Birth", SqlDbType.NVarChar),
					new SqlParameter("@Specialty", SqlDbType.NVarChar),
					new SqlParameter("@CelebrityId", SqlDbType.NVarChar)};
			// The index layout is identical to Add's, so parameters[30] is again @CelebrityId.
			parameters[0].Value = ZpClassId;
			parameters[1].Value = EditId;
			parameters[2].Value = cShows;
			parameters[3].Value = Sex;
			parameters[4].Value = RoleId;
			parameters[5].Value = CeClassId;
			parameters[6].Value = WebId;
			parameters[7].Value = DegreeClassId;
			parameters[8].Value = BytesThumb;
			parameters[9].Value = BytesOriginal;
			parameters[10].Value = gDate;
			parameters[11].Value = Namecode;
			parameters[12].Value = MemberId;
			parameters[13].Value = Name;
			parameters[14].Value = gIp;
			parameters[15].Value = gNamecode;
			parameters[16].Value = Address;
			parameters[17].Value = Tel;
			parameters[18].Value = Nati;
			parameters[19].Value = InfoLike;
			parameters[20].Value = Byxx;
			parameters[21].Value = Xl;
			parameters[22].Value = Email;
			parameters[23].Value = WebIndex;
			parameters[24].Value = Qq;
			parameters[25].Value = Blog;
			parameters[26].Value = Memo;
			parameters[27].Value = Post;
			parameters[28].Value = Birth;
			parameters[29].Value = Specialty;
			parameters[30].Value = CelebrityId;

			// The ExecuteSql return value is discarded, so callers cannot tell how many rows were
			// updated.
			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
		}

		/// <summary>
		/// 更新一条数据的部分数据
		/// </summary>
		public void UpdatePart()
		{
			// Like Update, except that BytesThumb, BytesOriginal, InfoLike, WebIndex and Post are
			// left out of the SET list. Those columns keep their stored values even when the
			// matching properties are unset.
			StringBuilder strSql=new StringBuilder();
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
			// cShows sits near the end of this SET list rather than third as in Update. Parameters
			// are bound by name, so this order only has to agree with the array below.
			strSql.Append(" [cShows]=@cShows,");
			strSql.Append(" [Specialty]=@Specialty ");
			strSql.Append(" WHERE [CelebrityId]=@CelebrityId");
			// This array has 26 entries, not 31, and its order differs from Add and Update. Index
			// assignments cannot be copied between the methods.
			SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@Sex", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@CeClassId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@DegreeClassId", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@Namecode", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gNamecode", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@Nati", SqlDbType.NVarChar),
					new SqlParameter("@Byxx", SqlDbType.NVarChar),
					new SqlParameter("@Xl", SqlDbType.NVarChar),
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@Qq", SqlDbType.NVarChar),
					new SqlParameter("@Blog", SqlDbType.NVarChar),
					new SqlParameter("@Memo", SqlDbType.NVarChar),
					new SqlParameter("@Birth", SqlDbType.NVarChar),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@Specialty", SqlDbType.NVarChar),
					new SqlParameter("@CelebrityId", SqlDbType.NVarChar)};
			parameters[0].Value = ZpClassId;
			parameters[1].Value = EditId;
			parameters[2].Value = Sex;
			parameters[3].Value = RoleId;
			parameters[4].Value = CeClassId;
			parameters[5].Value = WebId;
			parameters[6].Value = DegreeClassId;
			parameters[7].Value = gDate;
			parameters[8].Value = Namecode;
			parameters[9].Value = MemberId;
			parameters[10].Value = Name;
			parameters[11].Value = gIp;
			parameters[12].Value = gNamecode;
			parameters[13].Value = Address;
			parameters[14].Value = Tel;
			parameters[15].Value = Nati;
			parameters[16].Value = Byxx;
			parameters[17].Value = Xl;
			parameters[18].Value = Email;
			parameters[19].Value = Qq;
			parameters[20].Value = Blog;
			parameters[21].Value = Memo;
			parameters[22].Value = Birth;
			// In this method cShows is at index 23, where Update uses index 2. Here index 2 is
			// @Sex.
			parameters[23].Value = cShows;
			parameters[24].Value = Specialty;
			parameters[25].Value = CelebrityId;

			// Same primary-then-backup sequence as the other write methods.
			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
		}

        /// <summary>
        /// 更新人物照片
        /// </summary>
        public void UpdateImg()
        {
            // Touches only EditId, the two image columns and gDate, so the caller needs to set
            // just those properties and CelebrityId before calling.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_Celebrity SET ");
            strSql.Append(" [EditId]=@EditId,");
            strSql.Append(" [BytesThumb]=@BytesThumb,");
            strSql.Append(" [BytesOriginal]=@BytesOriginal,");
            strSql.Append(" [gDate]=@gDate ");
            strSql.Append(" WHERE [CelebrityId]=@CelebrityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@CelebrityId", SqlDbType.NVarChar)};
            // Five parameters: indexes 0 to 3 feed the SET list and index 4 feeds the WHERE
            // clause.
            parameters[0].Value = EditId;
            parameters[1].Value = BytesThumb;
            parameters[2].Value = BytesOriginal;
            parameters[3].Value = gDate;
            parameters[4].Value = CelebrityId;

            // A CelebrityId matching no row changes nothing on either database, and the images are
            // not stored anywhere else.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(string CelebrityId)
		{
			
			// Static, so it needs only the key, not a filled instance. It removes every row whose
			// CelebrityId equals the argument.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zp_Celebrity ");
			strSql.Append("where CelebrityId=@CelebrityId");
			SqlParameter[] parameters = {
					new SqlParameter("@CelebrityId", SqlDbType.NVarChar)			};
			parameters[0].Value = CelebrityId;

			// The delete runs on the primary database and then, when ExistsZpSqlBak is true, on
			// the backup with the same parameter array.
			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
		}

		#endregion  Method

	}
}
