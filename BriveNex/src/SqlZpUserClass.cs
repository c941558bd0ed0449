/*
 * Holds one zp_UserClass row as settable properties and writes that row to SQL Server with
 * parameterised statements. The instance methods Add, Update and UpdatePart read their values from
 * the properties, so the caller fills the properties first and then calls one of them. The static
 * Exists and Delete methods take their keys as arguments instead. Every write runs on
 * ConnString.Instance.ConnStringZpSql first. When ExistsZpSqlBak is true, the same SQL text and
 * parameter array are then run again on ConnStringZpBak.
 */
using DbHelper;
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
namespace BriveNex
{
	/// <summary>
	/// 数据访问类
	/// </summary>
	public class SqlZpUserClass
	{
		public SqlZpUserClass()
		{}
		#region Model
		/// <summary>
		/// Of these backing fields, the SQL in this class only reads cName, UserId, RoleId,
		/// MaxNumber, PrintNumber, LastDate, gDate, ClassId, MemberId and EditId; all the others
		/// are only stored and returned by their properties.
		/// </summary>
		private int _Id;
		private int _EntityId;
		private int _RoleId;
		private int _AddNum;
		private int _TotalMarks;
		private int _UserStatus;
		private int _PasswordFormat;
		private int _RoleType;
		private int _WebId;
		private int _UserId;
		private int _ClassId;
		private int _GroupId;
		private int _EditId;
		private int _Jibie;
		private string _UserName;
		private string _MemberId;
		private string _Name;
		private string _cName;
		private string _Password;
		private string _PassValue;
		private string _Email;
		private string _Info;
		private string _Tel;
		private string _CodeId;
		private string _Qq;
		private string _RegisterIp;
		private string _Msn;
		private string _Question;
		private string _Answer;
		private string _LastLogIp;
		private string _Address;
		private string _NickName;
		private string _AvatarFileName;
		private string _Language;
		private string _SiteTheme;
		private string _MemberName;
		private string _PasswordSalt;
		private string _Description;
		private byte[] _AvatarContent;
		private DateTime _AddDate;
		private DateTime _LastLogDate;
		private string _AllowMask;
		private string _DenyMask;
		private string _ZpSur;
		private string _cOtherUrl;
		private string _Title;
		private string _IndexUrl;
		private int _cParentId;
		private int _cOrder;
		private int _cShows;
		private string _cLogo;
		private string _HomePage;
		private string _Blog;
		private string _Works;
		private string _NewsSur;
		private byte[] _Photo;
		private int _MaxNumber;
		private int _ZupuNumber;
		private int _PrintNumber;
		/// <summary>
		/// LastDate and gDate default to DateTime.MinValue when never assigned, which is below the
		/// range of SQL Server's datetime type, so they must be set before Add, Update or
		/// UpdatePart or the command will be rejected when it runs.
		/// </summary>
		private DateTime _LastDate;
		private DateTime _gDate;
		public int PrintNumber
		{
			set{ _PrintNumber=value;}
			get{return _PrintNumber;}
		}
		public int MaxNumber
		{
			set{ _MaxNumber=value;}
			get{return _MaxNumber;}
		}
		public int ZupuNumber
		{
			set{ _ZupuNumber=value;}
			get{return _ZupuNumber;}
		}
		public int Jibie
		{
			set{ _Jibie=value;}
			get{return _Jibie;}
		}
		public int cShows
		{
			set{ _cShows=value;}
			get{return _cShows;}
		}
		public int cParentId
		{
			set{ _cParentId=value;}
			get{return _cParentId;}
		}
		public int cOrder
		{
			set{ _cOrder=value;}
			get{return _cOrder;}
		}
		public string NewsSur
		{
			set{ _NewsSur=value;}
			get{return _NewsSur;}
		}
		public string cLogo
		{
			set{ _cLogo=value;}
			get{return _cLogo;}
		}
		public string IndexUrl
		{
			set{ _IndexUrl=value;}
			get{return _IndexUrl;}
		}
		public string ZpSur
		{
			set{ _ZpSur=value;}
			get{return _ZpSur;}
		}
		public string Title
		{
			set{ _Title=value;}
			get{return _Title;}
		}
		public string cOtherUrl
		{
			set{ _cOtherUrl=value;}
			get{return _cOtherUrl;}
		}
		public string AllowMask
		{
			set{ _AllowMask=value;}
			get{return _AllowMask;}
		}
		public string DenyMask
		{
			set{ _DenyMask=value;}
			get{return _DenyMask;}
		}
		public int Id
		{
			set{ _Id=value;}
			get{return _Id;}
		}
		public int EntityId
		{
			set{ _EntityId=value;}
			get{return _EntityId;}
		}
		public int RoleId
		{
			set{ _RoleId=value;}
			get{return _RoleId;}
		}
		public int AddNum
		{
			set{ _AddNum=value;}
			get{return _AddNum;}
		}
		public int TotalMarks
		{
			set{ _TotalMarks=value;}
			get{return _TotalMarks;}
		}
		public int UserStatus
		{
			set{ _UserStatus=value;}
			get{return _UserStatus;}
		}
		public int PasswordFormat
		{
			set{ _PasswordFormat=value;}
			get{return _PasswordFormat;}
		}
		public int RoleType
		{
			set{ _RoleType=value;}
			get{return _RoleType;}
		}
		public int WebId
		{
			set{ _WebId=value;}
			get{return _WebId;}
		}
		public int UserId
		{
			set{ _UserId=value;}
			get{return _UserId;}
		}
		public int ClassId
		{
			set{ _ClassId=value;}
			get{return _ClassId;}
		}
		public int GroupId
		{
			set{ _GroupId=value;}
			get{return _GroupId;}
		}
		public int EditId
		{
			set{ _EditId=value;}
			get{return _EditId;}
		}
		public string MemberId
		{
			set{ _MemberId=value;}
			get{return _MemberId;}
		}
		public string UserName
		{
			set{ _UserName=value;}
			get{return _UserName;}
		}
		public string PassValue
		{
			set{ _PassValue=value;}
			get{return _PassValue;}
		}
		public string Name
		{
			set{ _Name=value;}
			get{return _Name;}
		}
		public string cName
		{
			set{ _cName=value;}
			get{return _cName;}
		}
		public string Password
		{
			set{ _Password=value;}
			get{return _Password;}
		}
		public string Email
		{
			set{ _Email=value;}
			get{return _Email;}
		}
		public string Info
		{
			set{ _Info=value;}
			get{return _Info;}
		}
		public string Tel
		{
			set{ _Tel=value;}
			get{return _Tel;}
		}
		public string CodeId
		{
			set{ _CodeId=value;}
			get{return _CodeId;}
		}
		public string Qq
		{
			set{ _Qq=value;}
			get{return _Qq;}
		}
		public string RegisterIp
		{
			set{ _RegisterIp=value;}
			get{return _RegisterIp;}
		}
		public string Msn
		{
			set{ _Msn=value;}
			get{return _Msn;}
		}
		public string Question
		{
			set{ _Question=value;}
			get{return _Question;}
		}
		public string Answer
		{
			set{ _Answer=value;}
			get{return _Answer;}
		}
		public string LastLogIp
		{
			set{ _LastLogIp=value;}
			get{return _LastLogIp;}
		}
		public string Address
		{
			set{ _Address=value;}
			get{return _Address;}
		}
		public string NickName
		{
			set{ _NickName=value;}
			get{return _NickName;}
		}
		public string AvatarFileName
		{
			set{ _AvatarFileName=value;}
			get{return _AvatarFileName;}
		}
		public string Language
		{
			set{ _Language=value;}
			get{return _Language;}
		}
		public string SiteTheme
		{
			set{ _SiteTheme=value;}
			get{return _SiteTheme;}
		}
		public string MemberName
		{
			set{ _MemberName=value;}
			get{return _MemberName;}
		}
		public string PasswordSalt
		{
			set{ _PasswordSalt=value;}
			get{return _PasswordSalt;}
		}
		public string Description
		{
			set{ _Description=value;}
			get{return _Description;}
		}
		public string HomePage
		{
			set{ _HomePage=value;}
			get{return _HomePage;}
		}
		public string Blog
		{
			set{ _Blog=value;}
			get{return _Blog;}
		}
		public string Works
		{
			set{ _Works=value;}
			get{return _Works;}
		}
		public DateTime AddDate
		{
			set{ _AddDate=value;}
			get{return _AddDate;}
		}
		public DateTime LastLogDate
		{
			set{ _LastLogDate=value;}
			get{return _LastLogDate;}
		}
		public DateTime LastDate
		{
			set{ _LastDate=value;}
			get{return _LastDate;}
		}
		public DateTime gDate
		{
			set{ _gDate=value;}
			get{return _gDate;}
		}
		public byte[] AvatarContent
		{
			set{ _AvatarContent=value;}
			get{return _AvatarContent;}
		}
		public byte[] Photo
		{
			set{ _Photo=value;}
			get{return _Photo;}
		}
		#endregion Model
		#region  BasicMethod

		#region  ExtensionMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string MemberId,int ClassId)
		{
			// Counts rows where both MemberId and ClassId match, so a member listed under another
			// ClassId does not count; the pair acts as the row key here and in Update and
			// UpdatePart.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_UserClass ");
			strSql.Append(" where [MemberId]= @MemberId and [ClassId]=@ClassId");
			// The NVarChar parameter has no size, so SqlClient takes its length from the string
			// that is assigned.
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@ClassId", SqlDbType.Int,4)			};
			parameters[0].Value = MemberId;
			parameters[1].Value = ClassId;

			// Only ConnStringZpSql is read here; the ConnStringZpBak database is never consulted,
			// so this reflects the first database only.
			return DbHelperSQL.Exists(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
		}
        public void Add()
        {
            // Inserts one row from the current property values; the column list, the value
            // placeholders and the parameter array must stay in the same order, because values are
            // assigned by array index below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Zp_UserClass (");
            strSql.Append("[cName],[UserId],[RoleId],[MaxNumber],[PrintNumber],[LastDate],[gDate],[ClassId],[MemberId])");
            strSql.Append(" values (");
            strSql.Append("@cName,@UserId,@RoleId,@MaxNumber,@PrintNumber,@LastDate,@gDate,@ClassId,@MemberId)");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@PrintNumber", SqlDbType.Int,4),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)	};
            // String properties such as cName and MemberId should not be null here: SqlClient
            // treats a parameter whose Value is null, rather than DBNull.Value, as not supplied,
            // and the insert fails.
            parameters[0].Value = cName;
            parameters[1].Value = UserId;
            parameters[2].Value = RoleId;
            parameters[3].Value = MaxNumber;
            parameters[4].Value = PrintNumber;
            parameters[5].Value = LastDate;
            parameters[6].Value = gDate;
            parameters[7].Value = ClassId;
            parameters[8].Value = MemberId;

            // The first database is written before the flag is checked. If this call throws, the
            // ConnStringZpBak write never happens. If the later write throws, this row is already
            // stored, because no transaction spans the two connections.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            // The same parameters array is passed again, so both databases receive identical
            // values from the single set of assignments above.
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        public void Update()
        {
            // Overwrites every stored column except the two keys. For example, with ClassId 3 and
            // MemberId "m1", only rows having both values change, and nothing here checks whether
            // any row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE Zp_UserClass SET ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[UserId]=@UserId,");
            strSql.Append("[RoleId]=@RoleId,");
            strSql.Append("[MaxNumber]=@MaxNumber,");
            strSql.Append("[PrintNumber]=@PrintNumber,");
            strSql.Append("[LastDate]=@LastDate,");
            strSql.Append("[gDate]=@gDate ");
            // ClassId and MemberId appear only in the WHERE clause, so this method cannot change a
            // row's keys; to move a member to another class, delete the row and call Add.
            strSql.Append(" where [ClassId]=@ClassId and [MemberId]=@MemberId");
            SqlParameter[] parameters = {
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@PrintNumber", SqlDbType.Int,4),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)	};
            // Indices follow the array above: 0..6 are the SET values and 7..8 are the WHERE keys;
            // inserting a column means shifting every later index.
            parameters[0].Value = cName;
            parameters[1].Value = UserId;
            parameters[2].Value = RoleId;
            parameters[3].Value = MaxNumber;
            parameters[4].Value = PrintNumber;
            parameters[5].Value = LastDate;
            parameters[6].Value = gDate;
            parameters[7].Value = ClassId;
            parameters[8].Value = MemberId;

            // The write order matches Add: the first database, then ConnStringZpBak only when
            // ExistsZpSqlBak is set, with no shared transaction.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        public void UpdatePart()
        {
            // Same match rule as Update, but leaves cName and UserId untouched and also writes
            // EditId, so callers that must not disturb the name or user use this instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE Zp_UserClass SET ");
            strSql.Append("[RoleId]=@RoleId,");
            strSql.Append("[MaxNumber]=@MaxNumber,");
            strSql.Append("[PrintNumber]=@PrintNumber,");
            strSql.Append("[LastDate]=@LastDate,");
            strSql.Append("[gDate]=@gDate,");
            strSql.Append("[EditId]=@EditId ");
            strSql.Append(" where [ClassId]=@ClassId and [MemberId]=@MemberId");
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@PrintNumber", SqlDbType.Int,4),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@EditId",SqlDbType.Int,4),
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)	};
            // Here index 5 is EditId, and the keys sit at 6 and 7, one place earlier than in
            // Update because two SET columns were dropped and one added.
            parameters[0].Value = RoleId;
            parameters[1].Value = MaxNumber;
            parameters[2].Value = PrintNumber;
            parameters[3].Value = LastDate;
            parameters[4].Value = gDate;
            parameters[5].Value = EditId;
            parameters[6].Value = ClassId;
            parameters[7].Value = MemberId;

            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int EntityId)
        {
            // Removes every row carrying this EntityId, not just one, even though Add and Update
            // never write EntityId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_UserClass ");
            strSql.Append(" where EntityId=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)			};
            parameters[0].Value = EntityId;

            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            // Like the writes above, the delete is repeated on ConnStringZpBak only when
            // ExistsZpSqlBak is true, after the first database has already committed it.
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string MemberId)
        {
            // Removes all rows for the member across every ClassId. For example, a member listed
            // under classes 3 and 7 loses both rows. Use Update or UpdatePart to change a single
            // pairing instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_UserClass ");
            strSql.Append(" where MemberId=@MemberId");
            SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar)			};
            parameters[0].Value = MemberId;
            
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

		#endregion  ExtensionMethod
		#endregion  BasicMethod
	}
}
