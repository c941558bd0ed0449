/*
 * A forum member record built on Entity. It holds profile, contact, login, security-question,
 * avatar and counter values, each in its own field of type StringType, IntType, DateTimeType or
 * ByteType. Every field gets a fresh wrapper when the object is constructed. Each property simply
 * hands out or replaces that wrapper, with no checking, conversion or link between fields, so the
 * object's own fields are its only state and no call order is required.
 */
namespace BriveNex
{
	/// <summary>
	/// ForumUser 的摘要说明
	/// </summary>
	public class ForumUser:Entity
	{
		/// <summary>
		/// The body is empty because the field initializers below already give every member its own
		/// wrapper before it runs.
		/// </summary>
		public ForumUser()
		{
		}
		#region Models
		
		/// <summary>
		/// These fields are reached only through the matching properties further down. A setter
		/// stores whatever wrapper it is given, including null, and a later getter returns exactly
		/// that.
		/// </summary>
		private StringType nickName = new StringType();
		private IntType userStatus = new IntType();
		private IntType totalMarks = new IntType();
		private DateTimeType	addDate = new DateTimeType();
		private DateTimeType	lastlogDate = new DateTimeType();
		private IntType  groupId = new IntType();
		private IntType addNum = new IntType();
		private StringType tel = new StringType();
		private StringType address = new StringType();
		private StringType registerIp = new StringType();
		private StringType qQ = new StringType();
		private StringType msn = new StringType();
		private StringType info = new StringType();
		private StringType lastlogIp = new StringType();
		private StringType codeId = new StringType();
		private StringType homePage = new StringType();
		private StringType blog = new StringType();
		/// <summary>
		/// The underscore-named fields follow the same pattern. Each one is independent of the
		/// similarly named fields above.
		/// </summary>
		private DateTimeType _LastDate = new DateTimeType();
		private IntType _RoleId = new IntType();
		private IntType _Jibie = new IntType();
		private IntType _MaxNumber = new IntType();
		private IntType _ZupuNumber = new IntType();
		private StringType _PassValue = new StringType();
		private StringType _Works = new StringType();
		private StringType _ZpSur = new StringType();
		private StringType _NewsSur = new StringType();
		private ByteType _Photo = new ByteType();

		/// <summary>
		/// This group holds identity, avatar, preference and credential values, each with its own
		/// wrapper and no dependency on the others.
		/// </summary>
		private StringType memberId = new StringType ();
		private StringType avatarFileName = new StringType ();
		private ByteType avatarContent = new ByteType ();
		private StringType language = new StringType ();
		private StringType siteTheme = new StringType ();
		private StringType email = new StringType ();
		private StringType password = new StringType ();
		private StringType question = new StringType ();
		private StringType answer = new StringType ();
		private StringType userName = new StringType ();
		
		/// <summary>
		/// Each property below is a plain pass-through to its backing field: the getter returns the
		/// stored wrapper and the setter replaces it without validation.
		/// </summary>
		public IntType RoleId
		{
			get { return _RoleId; }
			set { _RoleId = value; }
		}
		
		public IntType Jibie
		{
			get { return _Jibie; }
			set { _Jibie = value; }
		}
		
		public IntType MaxNumber
		{
			get { return _MaxNumber; }
			set { _MaxNumber = value; }
		}
		
		public IntType ZupuNumber
		{
			get { return _ZupuNumber; }
			set { _ZupuNumber = value; }
		}
		
		public StringType PassValue
		{
			get { return _PassValue; }
			set { _PassValue = value; }
		}
		
		public StringType Works
		{
			get { return _Works; }
			set { _Works = value; }
		}
		
		public StringType ZpSur
		{
			get { return _ZpSur; }
			set { _ZpSur = value; }
		}
		
		public StringType NewsSur
		{
			get { return _NewsSur; }
			set { _NewsSur = value; }
		}
		
		/// <summary>
		/// Photo and AvatarContent are separate byte wrappers, so writing one leaves the other
		/// unchanged.
		/// </summary>
		public ByteType Photo
		{
			get { return _Photo; }
			set { _Photo = value; }
		}
		
		/// <summary>
		/// LastDate is separate from LastlogDate, so updating one leaves the other as it was.
		/// </summary>
		public DateTimeType LastDate
		{
			get { return _LastDate; }
			set { _LastDate = value; }
		}
		
		public StringType NickName
		{
			get { return nickName; }
			set { this.nickName = value; }
		}
		
		public StringType HomePage
		{
			get { return homePage; }
			set { this.homePage = value; }
		}
		
		public StringType Blog
		{
			get { return blog; }
			set { this.blog = value; }
		}
		
		public IntType UserStatus
		{
			get { return userStatus; }
			set { this.userStatus = value; }
		}

		/// <summary>
		/// 总分
		/// </summary>
		public IntType TotalMarks
		{
			// The total is stored as given; nothing here recalculates it from AddNum or any other
			// field.
			get { return totalMarks; }
			set { this.totalMarks = value; }
		}

		/// <summary>
		/// 加入日期
		/// </summary>
		public DateTimeType AddDate
		{
			get { return addDate; }
			set { this.addDate = value; }
		}
		
		/// <summary>
		/// 上次登录日期
		/// </summary>
		public DateTimeType LastlogDate
		{
			get { return lastlogDate; }
			set { this.lastlogDate = value; }
		}
		
		public IntType GroupId
		{
			get { return groupId; }
			set { this.groupId = value; }
		}

		/// <summary>
		/// 发贴量
		/// </summary>
		public IntType AddNum
		{
			// The post count is held as set; this class never increments it.
			get { return addNum; }
			set { this.addNum = value; }
		}

		/// <summary>
		/// 住址
		/// </summary>
		public StringType Address
		{
			get { return address; }
			set { this.address = value; }
		}

		/// <summary>
		/// 唯一标识
		/// </summary>
		public StringType CodeId
		{
			// Uniqueness is not checked here; the value is kept exactly as assigned.
			get { return codeId; }
			set { this.codeId = value; }
		}

		/// <summary>
		/// 电话
		/// </summary>
		public StringType Tel
		{
			get { return tel; }
			set { this.tel = value; }
		}

		/// <summary>
		/// 注册IP
		/// </summary>
		public StringType RegisterIp
		{
			get { return registerIp; }
			set { this.registerIp = value; }
		}

		/// <summary>
		/// QQ
		/// </summary>
		public StringType QQ
		{
			get { return this.qQ; }
			set { this.qQ = value; }
		}

		/// <summary>
		/// MSN
		/// </summary>
		public StringType Msn
		{
			get { return msn; }
			set { this.msn = value; }
		}
		
		public StringType Info
		{
			get { return info; }
			set { this.info = value; }
		}
		
		/// <summary>
		/// 上次登录IP
		/// </summary>
		public StringType LastlogIp
		{
			get { return lastlogIp; }
			set { this.lastlogIp = value; }
		}
		
		public StringType MemberId
		{
			get { return memberId; }
			set { this.memberId = value; }
		}
		
		public StringType UserName
		{
			get { return userName; }
			set { this.userName = value; }
		}
		
		public StringType Email
		{
			get { return this.email; }
			set { this.email = value; }
		}
		
		/// <summary>
		/// The file name and AvatarContent are stored separately, so changing one does not update
		/// the other.
		/// </summary>
		public StringType AvatarFileName
		{
			get { return avatarFileName; }
			set { this.avatarFileName = value; }
		}
		
		public ByteType AvatarContent
		{
			get { return avatarContent; }
			set { this.avatarContent = value; }
		}
		
		public StringType Language
		{
			get { return language; }
			set { this.language = value; }
		}
		
		public StringType SiteTheme
		{
			get { return siteTheme; }
			set { this.siteTheme = value; }
		}
		
		/// <summary>
		/// Stored exactly as assigned; this class applies no hashing, trimming or other
		/// transformation.
		/// </summary>
		public StringType Password
		{
			get { return password; }
			set { this.password = value; }
		}

		/// <summary>
		/// 密保提示问题
		/// </summary>
		public StringType Question
		{
			get { return question; }
			set { this.question = value; }
		}

		/// <summary>
		/// 密保提示答案
		/// </summary>
		public StringType Answer
		{
			get { return answer; }
			set { this.answer = value; }
		}
		

		#endregion Models
	}
}
