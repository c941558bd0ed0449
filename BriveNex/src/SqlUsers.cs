/*
 * Stores one user's values, together with the role, permission, class and group values that go
 * with them, in several SQL Server tables, and checks those tables for existing rows. Callers fill
 * the instance properties and then call an instance method such as AddUsers or UpdateUsers. That
 * method copies the properties into a positional SqlParameter array and passes the SQL to
 * DbHelperSQL. Static methods take their keys as arguments instead. Every write except AddZpClass
 * runs first on the default connection and then, when DbHelper.ConnString.Instance.ExistsNewSqlBak
 * is true, runs again with the same SQL and parameters on ConnStringNewSqlBak. Each Exists method
 * sends a count(1) query and returns what DbHelperSQL.Exists reports.
 */
using System;
using System.Data;
using BriveNex;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
using System.Collections.Generic;

namespace BriveNex
{
	/// <summary>
	/// One instance holds column values for tb_Users, web_members, tb_Roles, tb_UserRoles,
	/// tb_Permissions, web_UserWebs, web_group, zp_class and Zp_UserClass. No method here reads
	/// rows back into these properties, so an instance carries only what the caller set.
	/// </summary>
	public class SqlUsers
	{
		#region Model

		private int _Id;
		/// <summary>
		/// Used as a match key: ExistsUser, UpdateRoles, the int overload of UpdateUsersZpSur and
		/// the tb_Users part of DeleteAllRole all filter on EntityId. AddUsers does not insert it.
		/// </summary>
		private int _EntityId;
		private int _RoleId;
		/// <summary>
		/// AddUsers and UpdateUsers store this value as the column value. Updateaddnum ignores it
		/// and adds 1 to the column in SQL.
		/// </summary>
		private int _AddNum;
		/// <summary>
		/// Its meaning depends on the method. AddUsers and UpdateUsers write it as the new column
		/// value, while Updateaddnum adds it to the value already stored.
		/// </summary>
		private int _TotalMarks;
		private int _UserStatus;
		/// <summary>
		/// Written only to web_members, by AddMembers and UpdateMembers.
		/// </summary>
		private int _PasswordFormat;
		private int _RoleType;
		/// <summary>
		/// Written to tb_Users, web_UserWebs, web_group and zp_class. It is also a match key in
		/// both ExistsUserWebs overloads.
		/// </summary>
		private int _WebId;
		private int _UserId;
		private int _ClassId;
		private int _GroupId;
		private int _EditId;
		private int _Jibie;
		/// <summary>
		/// UpdateUsersName uses it as the match key. UpdateUsers never changes this column.
		/// </summary>
		private string _UserName;
		/// <summary>
		/// The match key for UpdateUsers, UpdateUsersPart, Updateaddnum, UpdateLastDate and the
		/// Zp_UserClass updates. The static DeleteMembers takes the same value as an argument.
		/// </summary>
		private string _MemberId;
		private string _Name;
		/// <summary>
		/// Stored as the cName column in Zp_UserClass, web_group and zp_class.
		/// </summary>
		private string _cName;
		/// <summary>
		/// Add and update methods write this value exactly as set. ValidateUserName compares the
		/// column with fun.Encrypt(Password, 1), so a row written here passes that check only if
		/// the value set is already in the form that call produces.
		/// </summary>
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
		/// <summary>
		/// The match key for UpdateMembers and ExistsMembers. UpdateMembers never changes it.
		/// </summary>
		private string _MemberName;
		private string _PasswordSalt;
		private string _Description;
		private byte[] _AvatarContent;
		private DateTime _AddDate;
		/// <summary>
		/// AddUsers, UpdateUsers, UpdateUsersPart and UpdateUsersName write this value.
		/// Updateaddnum and UpdateLastDate ignore it and store DateTime.Now instead.
		/// </summary>
		private DateTime _LastLogDate;
		/// <summary>
		/// Written to tb_Permissions by AddPermissions as NVarChar text, with no transformation in
		/// this class.
		/// </summary>
		private string _AllowMask = null;
		private string _DenyMask = null;
		private string _ZpSur;

		private string _cOtherUrl = null;
		private string _Title = null;
		private string _IndexUrl = null;
		private int _cParentId;
		private int _cOrder;
		private int _cShows;
		private string _cLogo = null;
		private string _HomePage;
		private string _Blog;
		private string _Works;
		private string _NewsSur;
		private byte[] _Photo;
		private int _MaxNumber;
		/// <summary>
		/// Stored only by Updateaddnum, which overwrites the column rather than adding to it.
		/// AddUsers does not insert it.
		/// </summary>
		private int _ZupuNumber;

		/// <summary>
		/// Written only to Zp_UserClass, by AddZpUserClass, UpdateZpUserClass and
		/// UpdateZpUserClassPart.
		/// </summary>
		private int _PrintNumber;

		public int PrintNumber
		{
			set { _PrintNumber = value; }
			get { return _PrintNumber; }
		}

		/// <summary>
		/// Written to tb_Users by AddUsers, UpdateUsers, UpdateUsersPart and UpdateLastDate, and to
		/// Zp_UserClass by the three Zp_UserClass methods.
		/// </summary>
		public int MaxNumber
		{
			set { _MaxNumber = value; }
			get { return _MaxNumber; }
		}
		public int ZupuNumber
		{
			set { _ZupuNumber = value; }
			get { return _ZupuNumber; }
		}
		/// <summary>
		/// Written by AddUsers, UpdateUsers, UpdateUsersName and UpdateLastDate.
		/// </summary>
		public int Jibie
		{
			set { _Jibie = value; }
			get { return _Jibie; }
		}
		/// <summary>
		/// Written only by AddZpClass.
		/// </summary>
		public int cShows
		{
			set { _cShows = value; }
			get { return _cShows; }
		}
		/// <summary>
		/// Written to web_group by AddWebGroup and UpdateWebGroup, and to zp_class by AddZpClass.
		/// </summary>
		public int cParentId
		{
			set { _cParentId = value; }
			get { return _cParentId; }
		}
		public int cOrder
		{
			set { _cOrder = value; }
			get { return _cOrder; }
		}
		public string NewsSur
		{
			set { _NewsSur = value; }
			get { return _NewsSur; }
		}
		/// <summary>
		/// Written only to zp_class, by AddZpClass.
		/// </summary>
		public string cLogo
		{
			set { _cLogo = value; }
			get { return _cLogo; }
		}
		/// <summary>
		/// Written only to web_group, by AddWebGroup and UpdateWebGroup.
		/// </summary>
		public string IndexUrl
		{
			set { _IndexUrl = value; }
			get { return _IndexUrl; }
		}
		/// <summary>
		/// The static UpdateUsersZpSur overloads take this value as an argument rather than reading
		/// this property.
		/// </summary>
		public string ZpSur
		{
			set { _ZpSur = value; }
			get { return _ZpSur; }
		}
		/// <summary>
		/// Written only to web_group, by AddWebGroup and UpdateWebGroup.
		/// </summary>
		public string Title
		{
			set { _Title = value; }
			get { return _Title; }
		}
		public string cOtherUrl
		{
			set { _cOtherUrl = value; }
			get { return _cOtherUrl; }
		}


		/// <summary>
		/// 权限位
		/// </summary>
		public string AllowMask
		{
			set { _AllowMask = value; }
			get { return _AllowMask; }
		}
		/// <summary>
		/// 拒绝位
		/// </summary>
		public string DenyMask
		{
			set { _DenyMask = value; }
			get { return _DenyMask; }
		}

		/// <summary>
		/// 自增ID
		/// </summary>
		public int Id
		{
			set { _Id = value; }
			get { return _Id; }
		}
		/// <summary>
		/// 原数据ID
		/// </summary>
		public int EntityId
		{
			set { _EntityId = value; }
			get { return _EntityId; }
		}
		/// <summary>
		/// 角色自动编号
		/// </summary>
		public int RoleId
		{
			set { _RoleId = value; }
			get { return _RoleId; }
		}

		/// <summary>
		/// 添加次数
		/// </summary>
		public int AddNum
		{
			set { _AddNum = value; }
			get { return _AddNum; }
		}
		/// <summary>
		/// 积分
		/// </summary>
		public int TotalMarks
		{
			set { _TotalMarks = value; }
			get { return _TotalMarks; }
		}
		/// <summary>
		/// 用户状态可以设置停用时不能使用（1为正常）
		/// </summary>
		public int UserStatus
		{
			set { _UserStatus = value; }
			get { return _UserStatus; }
		}

		/// <summary>
		/// 密码格式(1:MD5 32位;2:MD5 16位;3:Base64) 
		/// </summary>
		public int PasswordFormat
		{
			set { _PasswordFormat = value; }
			get { return _PasswordFormat; }
		}

		/// <summary>
		/// Written only to tb_Roles, by AddRoles and UpdateRoles.
		/// </summary>
		public int RoleType
		{
			set { _RoleType = value; }
			get { return _RoleType; }
		}
		/// <summary>
		/// 下载权限
		/// </summary>
		public int WebId
		{
			set { _WebId = value; }
			get { return _WebId; }
		}

		/// <summary>
		/// UserId
		/// </summary>
		public int UserId
		{
			set { _UserId = value; }
			get { return _UserId; }
		}

		/// <summary>
		/// ClassId
		/// </summary>
		public int ClassId
		{
			set { _ClassId = value; }
			get { return _ClassId; }
		}

		/// <summary>
		/// 组ID
		/// </summary>
		public int GroupId
		{
			set { _GroupId = value; }
			get { return _GroupId; }
		}
		/// <summary>
		/// 用户组ID
		/// </summary>
		public int EditId
		{
			set { _EditId = value; }
			get { return _EditId; }
		}

		/// <summary>
		/// 用户全名
		/// </summary>
		public string MemberId
		{
			set { _MemberId = value; }
			get { return _MemberId; }
		}
		/// <summary>
		/// 用户名
		/// </summary>
		public string UserName
		{
			set { _UserName = value; }
			get { return _UserName; }
		}
		/// <summary>
		/// Stored beside Password in tb_Users by AddUsers and UpdateUsers. No method here compares
		/// it.
		/// </summary>
		public string PassValue
		{
			set { _PassValue = value; }
			get { return _PassValue; }
		}
		/// <summary>
		/// 用户名//姓名
		/// </summary>
		public string Name
		{
			set { _Name = value; }
			get { return _Name; }
		}
		/// <summary>
		/// ClassName
		/// </summary>
		public string cName
		{
			set { _cName = value; }
			get { return _cName; }
		}
		/// <summary>
		/// 密码
		/// </summary>
		public string Password
		{
			set { _Password = value; }
			get { return _Password; }
		}

		/// <summary>
		/// 电子邮件
		/// </summary>
		public string Email
		{
			set { _Email = value; }
			get { return _Email; }
		}
		/// <summary>
		/// 个人就简
		/// </summary>
		public string Info
		{
			set { _Info = value; }
			get { return _Info; }
		}
		/// <summary>
		/// 电话_联系
		/// </summary>
		public string Tel
		{
			set { _Tel = value; }
			get { return _Tel; }
		}
		public string CodeId
		{
			set { _CodeId = value; }
			get { return _CodeId; }
		}

		/// <summary>
		/// qq
		/// </summary>
		public string Qq
		{
			set { _Qq = value; }
			get { return _Qq; }
		}
		/// <summary>
		/// 注册IP
		/// </summary>
		public string RegisterIp
		{
			set { _RegisterIp = value; }
			get { return _RegisterIp; }
		}


		/// <summary>
		/// Msn
		/// </summary>
		public string Msn
		{
			set { _Msn = value; }
			get { return _Msn; }
		}

		/// <summary>
		/// 提示问题(可取回密码)
		/// </summary>
		public string Question
		{
			set { _Question = value; }
			get { return _Question; }
		}
		/// <summary>
		/// 提示问题的答案
		/// </summary>
		public string Answer
		{
			set { _Answer = value; }
			get { return _Answer; }
		}
		/// <summary>
		/// 上次登陆IP
		/// </summary>
		public string LastLogIp
		{
			set { _LastLogIp = value; }
			get { return _LastLogIp; }
		}
		/// <summary>
		/// 地址_联系
		/// </summary>
		public string Address
		{
			set { _Address = value; }
			get { return _Address; }
		}

		/// <summary>
		/// 昵称
		/// </summary>
		public string NickName
		{
			set { _NickName = value; }
			get { return _NickName; }
		}

		/// <summary>
		/// 头像文件名:20060831_xxxx.jpg
		/// </summary>
		public string AvatarFileName
		{
			set { _AvatarFileName = value; }
			get { return _AvatarFileName; }
		}

		/// <summary>
		/// 默认语言
		/// </summary>
		public string Language
		{
			set { _Language = value; }
			get { return _Language; }
		}
		/// <summary>
		/// 皮肤
		/// </summary>
		public string SiteTheme
		{
			set { _SiteTheme = value; }
			get { return _SiteTheme; }
		}

		/// <summary>
		/// MemberName
		/// </summary>
		public string MemberName
		{
			set { _MemberName = value; }
			get { return _MemberName; }
		}

		/// <summary>
		/// 随机加密字符串
		/// </summary>
		public string PasswordSalt
		{
			set { _PasswordSalt = value; }
			get { return _PasswordSalt; }
		}

		/// <summary>
		/// 角色描述
		/// </summary>
		public string Description
		{
			set { _Description = value; }
			get { return _Description; }
		}
		/// <summary>
		/// 主页
		/// </summary>
		public string HomePage
		{
			set { _HomePage = value; }
			get { return _HomePage; }
		}
		/// <summary>
		/// Blog
		/// </summary>
		public string Blog
		{
			set { _Blog = value; }
			get { return _Blog; }
		}
		/// <summary>
		/// Works
		/// </summary>
		public string Works
		{
			set { _Works = value; }
			get { return _Works; }
		}
		/// <summary>
		/// 全合并号时间
		/// </summary>
		public DateTime AddDate
		{
			set { _AddDate = value; }
			get { return _AddDate; }
		}
		/// <summary>
		/// 上次登陆时间
		/// </summary>
		public DateTime LastLogDate
		{
			set { _LastLogDate = value; }
			get { return _LastLogDate; }
		}

		/// <summary>
		/// Backs LastDate, which AddUsers, UpdateUsers, UpdateUsersPart and UpdateLastDate write to
		/// tb_Users and the Zp_UserClass methods write to Zp_UserClass.
		/// </summary>
		DateTime _LastDate;
		/// <summary>
		/// 上次发布族谱时间
		/// </summary>
		public DateTime LastDate
		{
			set { _LastDate = value; }
			get { return _LastDate; }
		}
		/// <summary>
		/// Backs gDate, which is written only to Zp_UserClass.
		/// </summary>
		DateTime _gDate;
		/// <summary>
		/// 转换时间
		/// </summary>
		public DateTime gDate
		{
			set { _gDate = value; }
			get { return _gDate; }
		}

		/// <summary>
		/// 用户头像
		/// </summary>
		public byte[] AvatarContent
		{
			set { _AvatarContent = value; }
			get { return _AvatarContent; }
		}
		/// <summary>
		/// 用户封面
		/// </summary>
		public byte[] Photo
		{
			set { _Photo = value; }
			get { return _Photo; }
		}
		#endregion Model

		#region 是否存在该记录

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool ExistsMembers(string MemberName)
		{
			// Checks web_members by MemberName. ExistsUserName checks a different table, tb_Users,
			// and a different column.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from web_members ");
			strSql.Append(" where [MemberName]= @MemberName");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberName", SqlDbType.NVarChar)			};
			parameters[0].Value = MemberName;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Matches UserName only. Email and MemberId are not checked here, unlike ValidateUserName.
		/// </summary>
		public static bool ExistsUserName(string UserName)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_Users ");
			strSql.Append(" where [UserName]= @UserName");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar)			};
			parameters[0].Value = UserName;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// A single login string is tried against Email, UserName and MemberId in one query, so a
		/// login by any of the three works. The password must also match in the same row.
		/// </summary>
		public static bool ValidateUserName(string UserName, string Password)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_Users ");
			strSql.Append(" where ([Email]=@Email or [UserName]= @UserName or [MemberId]=@MemberId) and [Password]=@Password");
			SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@UserName", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@Password", SqlDbType.NVarChar)			
			};
			// The same string goes into three separately named parameters, because every name in
			// the SQL must be supplied.
			parameters[0].Value = UserName;
			parameters[1].Value = UserName;
			parameters[2].Value = UserName;
			// The caller's plain password is passed through fun.Encrypt with the argument 1 before
			// comparison. The stored column must hold that output for the count to match.
			parameters[3].Value = fun.Encrypt(Password, 1);
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Counts tb_Users rows whose EntityId equals the argument.
		/// </summary>
		public static bool ExistsUser(int EntityId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_Users ");
			strSql.Append(" where [EntityId]= @EntityId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)			};
			parameters[0].Value = EntityId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		public static bool ExistsUserMemberId(string MemberId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_Users ");
			strSql.Append(" where [MemberId]= @MemberId");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar)			};
			parameters[0].Value = MemberId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Unlike ValidateUserName, this overload compares Password exactly as given, with no
		/// fun.Encrypt step. The caller passes the value in its stored form.
		/// </summary>
		public static bool ExistsUserMemberId(string MemberId, string Password)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_Users ");
			strSql.Append(" where [MemberId]= @MemberId and [Password]=@Password");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@Password", SqlDbType.NVarChar)			};
			parameters[0].Value = MemberId;
			parameters[1].Value = Password;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Checks the EntityId and Name pair, so the same Name under another EntityId does not
		/// count as a match.
		/// </summary>
		public static bool ExistsRoles(int EntityId, string Name)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_Roles ");
			strSql.Append(" where [EntityId]= @EntityId and [Name]=@Name");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4),
					new SqlParameter("@Name", SqlDbType.NVarChar)			};
			parameters[0].Value = EntityId;
			parameters[1].Value = Name;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Looks up the link by numeric UserId. The overload below looks it up by MemberId string;
		/// AddUserRoles writes both columns.
		/// </summary>
		public static bool ExistsUserRoles(int UserId, int RoleId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_UserRoles ");
			strSql.Append(" where [UserId]= @UserId and [RoleId]=@RoleId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4)			};
			parameters[0].Value = UserId;
			parameters[1].Value = RoleId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// Same check keyed on MemberId, with the parameter typed as VarChar.
		/// </summary>
		public static bool ExistsUserRoles(string MemberId, int RoleId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from tb_UserRoles ");
			strSql.Append(" where [MemberId]= @MemberId and [RoleId]=@RoleId");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.VarChar),
					new SqlParameter("@RoleId", SqlDbType.Int,4)			};
			parameters[0].Value = MemberId;
			parameters[1].Value = RoleId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Looks up a web_UserWebs link by UserId. The next overload uses MemberId.
		/// </summary>
		public static bool ExistsUserWebs(int UserId, int WebId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from web_UserWebs ");
			strSql.Append(" where [UserId]= @UserId and [WebId]=@WebId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4)			};
			parameters[0].Value = UserId;
			parameters[1].Value = WebId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		public static bool ExistsUserWebs(string MemberId, int WebId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from web_UserWebs ");
			strSql.Append(" where [MemberId]= @MemberId and [WebId]=@WebId");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.VarChar),
					new SqlParameter("@WebId", SqlDbType.Int,4)			};
			parameters[0].Value = MemberId;
			parameters[1].Value = WebId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Checks zp_UserClass by UserId and ClassId. AddUserClass and AddZpUserClass insert the
		/// rows these checks look for.
		/// </summary>
		public static bool ExistsUserClass(int UserId, int ClassId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from zp_UserClass ");
			strSql.Append(" where [UserId]= @UserId and [ClassId]=@ClassId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@ClassId", SqlDbType.Int,4)			};
			parameters[0].Value = UserId;
			parameters[1].Value = ClassId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// Checks zp_UserClass by MemberId and ClassId. This is the same pair UpdateZpUserClass
		/// uses as its key.
		/// </summary>
		public static bool ExistsUserClass(string MemberId, int ClassId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from zp_UserClass ");
			strSql.Append(" where [MemberId]= @MemberId and [ClassId]=@ClassId");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@ClassId", SqlDbType.Int,4)			};
			parameters[0].Value = MemberId;
			parameters[1].Value = ClassId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// Sends the same SQL text and parameters as the MemberId overload of ExistsUserClass.
		/// </summary>
		public static bool ExistsUserZpClass(string MemberId, int ClassId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from zp_UserClass ");
			strSql.Append(" where [MemberId]= @MemberId and [ClassId]=@ClassId");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@ClassId", SqlDbType.Int,4)			};
			parameters[0].Value = MemberId;
			parameters[1].Value = ClassId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// Only ClassId is matched, so a row with that ClassId under any WebId counts.
		/// </summary>
		public static bool ExistsWebGroup(int ClassId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from web_group ");
			strSql.Append(" where [ClassId]=@ClassId");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassId", SqlDbType.Int,4)			};
			parameters[0].Value = ClassId;
			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		#endregion Exists

		/// <summary>
		/// 增加至前台数据库
		/// </summary>
		public void AddUsers()
		{
			// Inserts one tb_Users row with 38 columns taken from the properties. EntityId,
			// ZupuNumber and PrintNumber are not among them. An unset DateTime property holds
			// DateTime.MinValue, which is earlier than SQL Server's datetime type can store
			// (1753), so callers set AddDate, LastLogDate and LastDate first.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into tb_Users (");
			strSql.Append("[NickName],[AvatarContent],[UserStatus],[TotalMarks],[Language],[SiteTheme],[Email],[WebId],");
			strSql.Append("[Address],[CodeId],[RegisterIp],[AddNum],[Qq],[Msn],[Question],[Answer],[EditId],");
			strSql.Append("[Info],[LastLogDate],[LastLogIp],[AvatarFileName],[Tel],[AddDate],[UserName],[PassValue],[Password],[GroupId],[MemberId],[HomePage],[Blog],[RoleId],[Works],[ZpSur],[Jibie],[MaxNumber],[NewsSur],[LastDate],[Photo])");
			strSql.Append(" values (");
			strSql.Append("@NickName,@AvatarContent,@UserStatus,@TotalMarks,@Language,@SiteTheme,@Email,@WebId,");
			strSql.Append("@Address,@CodeId,@RegisterIp,@AddNum,@Qq,@Msn,@Question,@Answer,@EditId,");
			strSql.Append("@Info,@LastLogDate,@LastLogIp,@AvatarFileName,@Tel,@AddDate,@UserName,@PassValue,@Password,@GroupId,@MemberId,@HomePage,@Blog,@RoleId,@Works,@ZpSur,@Jibie,@MaxNumber,@NewsSur,@LastDate,@Photo)");
			// Parameters bind to the SQL by name, but the assignments below fill them by array
			// position. Each index must match the order of this array; for example, index 24 is
			// @PassValue and index 25 is @Password.
			SqlParameter[] parameters = {
					new SqlParameter("@NickName", SqlDbType.NVarChar),
					new SqlParameter("@AvatarContent",SqlDbType.VarBinary),
					new SqlParameter("@UserStatus", SqlDbType.Int,4),
					new SqlParameter("@TotalMarks", SqlDbType.Int,4),
					new SqlParameter("@Language", SqlDbType.NVarChar),
					new SqlParameter("@SiteTheme", SqlDbType.NVarChar),
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@WebId", SqlDbType.Int,4),	
					
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@CodeId", SqlDbType.NVarChar),
					new SqlParameter("@RegisterIp", SqlDbType.NVarChar),
					new SqlParameter("@AddNum", SqlDbType.Int,4),
					new SqlParameter("@Qq", SqlDbType.NVarChar),
					new SqlParameter("@Msn", SqlDbType.NVarChar),
					new SqlParameter("@Question", SqlDbType.NVarChar),
					new SqlParameter("@Answer", SqlDbType.NVarChar),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					
					new SqlParameter("@Info", SqlDbType.NVarChar),
					new SqlParameter("@LastLogDate", SqlDbType.DateTime),
					new SqlParameter("@LastLogIp", SqlDbType.NVarChar),
					new SqlParameter("@AvatarFileName", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@AddDate", SqlDbType.DateTime),
					new SqlParameter("@UserName", SqlDbType.NVarChar),
					new SqlParameter("@PassValue", SqlDbType.NVarChar),
					new SqlParameter("@Password", SqlDbType.NVarChar),
					new SqlParameter("@GroupId", SqlDbType.Int,4),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@HomePage", SqlDbType.NVarChar),
					new SqlParameter("@Blog", SqlDbType.NVarChar),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@Works", SqlDbType.NVarChar),
					new SqlParameter("@ZpSur", SqlDbType.NVarChar),
					new SqlParameter("@Jibie", SqlDbType.Int,4),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@NewsSur", SqlDbType.NVarChar),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@Photo", SqlDbType.VarBinary)
					};
			// Values are read from the properties at the moment of the call, so later property
			// changes do not affect this insert.
			parameters[0].Value = NickName;
			parameters[1].Value = AvatarContent;
			parameters[2].Value = UserStatus;
			parameters[3].Value = TotalMarks;
			parameters[4].Value = Language;
			parameters[5].Value = SiteTheme;
			parameters[6].Value = Email;
			parameters[7].Value = WebId;

			parameters[8].Value = Address;
			parameters[9].Value = CodeId;
			parameters[10].Value = RegisterIp;
			parameters[11].Value = AddNum;
			parameters[12].Value = Qq;
			parameters[13].Value = Msn;
			parameters[14].Value = Question;
			parameters[15].Value = Answer;
			parameters[16].Value = EditId;

			parameters[17].Value = Info;
			parameters[18].Value = LastLogDate;
			parameters[19].Value = LastLogIp;
			parameters[20].Value = AvatarFileName;
			parameters[21].Value = Tel;
			parameters[22].Value = AddDate;
			parameters[23].Value = UserName;
			parameters[24].Value = PassValue;
			parameters[25].Value = Password;
			parameters[26].Value = GroupId;
			parameters[27].Value = MemberId;
			parameters[28].Value = HomePage;
			parameters[29].Value = Blog;
			parameters[30].Value = RoleId;
			parameters[31].Value = Works;
			parameters[32].Value = ZpSur;
			parameters[33].Value = Jibie;
			parameters[34].Value = MaxNumber;
			parameters[35].Value = NewsSur;
			parameters[36].Value = LastDate;
			parameters[37].Value = Photo;

			// The primary write runs first. If it throws, the mirror write below never runs.
			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				// The mirror reuses the same SQL string and the same parameter array, so both
				// databases receive identical values.
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// Inserts one web_members row. PasswordFormat and PasswordSalt are stored exactly as set;
		/// nothing here computes them.
		/// </summary>
		public void AddMembers()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into web_members (");
			strSql.Append("[Password],[MemberId],[PasswordFormat],[PasswordSalt],[MemberName])");
			strSql.Append(" values (");
			strSql.Append("@Password,@MemberId,@PasswordFormat,@PasswordSalt,@MemberName)");
			SqlParameter[] parameters = {
					new SqlParameter("@Password", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@PasswordFormat", SqlDbType.Int,4),
					new SqlParameter("@PasswordSalt", SqlDbType.NVarChar),
					new SqlParameter("@MemberName", SqlDbType.NVarChar)};
			parameters[0].Value = Password;
			parameters[1].Value = MemberId;
			parameters[2].Value = PasswordFormat;
			parameters[3].Value = PasswordSalt;
			parameters[4].Value = MemberName;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// Inserts a tb_Roles row. Calling ExistsRoles with the same EntityId and Name first is the
		/// shown way to avoid a second row for that pair.
		/// </summary>
		public void AddRoles()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into tb_Roles (");
			strSql.Append("[Name],[Description],[RoleType],[EntityId])");
			strSql.Append(" values (");
			strSql.Append("@Name,@Description,@RoleType,@EntityId)");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Description", SqlDbType.NVarChar),
					new SqlParameter("@RoleType", SqlDbType.Int,4),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
			parameters[0].Value = Name;
			parameters[1].Value = Description;
			parameters[2].Value = RoleType;
			parameters[3].Value = EntityId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// Inserts a link row holding both MemberId and UserId. This lets either ExistsUserRoles
		/// overload find it.
		/// </summary>
		public void AddUserRoles()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into tb_UserRoles (");
			strSql.Append("[MemberId],[UserId],[RoleId])");
			strSql.Append(" values (");
			strSql.Append("@MemberId,@UserId,@RoleId)");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4)};
			parameters[0].Value = MemberId;
			parameters[1].Value = UserId;
			parameters[2].Value = RoleId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// Inserts one permission row per call for RoleId. Calling it again for the same role adds
		/// another row, since nothing here checks first.
		/// </summary>
		public void AddPermissions()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into tb_Permissions (");
			strSql.Append("[RoleId],[AllowMask],[DenyMask])");
			strSql.Append(" values (");
			strSql.Append("@RoleId,@AllowMask,@DenyMask)");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@AllowMask", SqlDbType.NVarChar),
					new SqlParameter("@DenyMask", SqlDbType.NVarChar)};
			parameters[0].Value = RoleId;
			parameters[1].Value = AllowMask;
			parameters[2].Value = DenyMask;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// Inserts into Zp_UserClass with only MemberId, UserId, ClassId and cName. AddZpUserClass
		/// inserts into the same table with more columns.
		/// </summary>
		public void AddUserClass()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into Zp_UserClass (");
			strSql.Append("[MemberId],[UserId],[ClassId],[cName])");
			strSql.Append(" values (");
			strSql.Append("@MemberId,@UserId,@ClassId,@cName)");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@cName", SqlDbType.NVarChar)};
			parameters[0].Value = MemberId;
			parameters[1].Value = UserId;
			parameters[2].Value = ClassId;
			parameters[3].Value = cName;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// Inserts a web_UserWebs link with MemberId and UserId, so both ExistsUserWebs overloads
		/// can find it.
		/// </summary>
		public void AddUserWebs()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into web_UserWebs (");
			strSql.Append("[MemberId],[UserId],[WebId])");
			strSql.Append(" values (");
			strSql.Append("@MemberId,@UserId,@WebId)");
			SqlParameter[] parameters = {
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4)};
			parameters[0].Value = MemberId;
			parameters[1].Value = UserId;
			parameters[2].Value = WebId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// ClassId is supplied by the caller, not generated. ExistsWebGroup is the check for a
		/// ClassId already in use.
		/// </summary>
		public void AddWebGroup()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into web_group (");
			strSql.Append("[ClassId],[cParentId],[cOrder],[WebId],[cName],[ZpSur],[Title],[IndexUrl],[cOtherUrl])");
			strSql.Append(" values (");
			strSql.Append("@ClassId,@cParentId,@cOrder,@WebId,@cName,@ZpSur,@Title,@IndexUrl,@cOtherUrl)");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@cParentId", SqlDbType.Int,4),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@ZpSur", SqlDbType.NVarChar),
					new SqlParameter("@Title", SqlDbType.NVarChar),
					new SqlParameter("@IndexUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar)};
			parameters[0].Value = ClassId;
			parameters[1].Value = cParentId;
			parameters[2].Value = cOrder;
			parameters[3].Value = WebId;
			parameters[4].Value = cName;
			parameters[5].Value = ZpSur;
			parameters[6].Value = Title;
			parameters[7].Value = IndexUrl;
			parameters[8].Value = cOtherUrl;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// Inserts into zp_class on the ConnStringZpSql connection only. Unlike every other write
		/// here, it has no ExistsNewSqlBak mirror step.
		/// </summary>
		public void AddZpClass()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into zp_class (");
			strSql.Append("[ClassId],[cParentId],[cOrder],[WebId],[cName],[cLogo],[cShows],[cOtherUrl])");
			strSql.Append(" values (");
			strSql.Append("@ClassId,@cParentId,@cOrder,@WebId,@cName,@cLogo,@cShows,@cOtherUrl)");
			SqlParameter[] parameters = {
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@cParentId", SqlDbType.Int,4),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@cLogo", SqlDbType.NVarChar),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar)};
			parameters[0].Value = ClassId;
			parameters[1].Value = cParentId;
			parameters[2].Value = cOrder;
			parameters[3].Value = WebId;
			parameters[4].Value = cName;
			parameters[5].Value = cLogo;
			parameters[6].Value = cShows;
			parameters[7].Value = cOtherUrl;
			// Passing the connection string as the second argument sends this insert to the
			// ConnStringZpSql database rather than the default one.
			DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
		}

		/// <summary>
		/// 修改至前台数据库
		/// </summary>
		public void UpdateUsers()
		{
			// Overwrites 36 tb_Users columns for the row whose MemberId matches. Every listed
			// column takes the current property value, so a property left unset writes its
			// default, such as 0 for an int. UserName and MemberId themselves are not changed.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE tb_Users SET ");
			strSql.Append("[NickName]=@NickName,[HomePage]=@HomePage,[UserStatus]=@UserStatus,");
			strSql.Append("[TotalMarks]=@TotalMarks,[Language]=@Language,[SiteTheme]=@SiteTheme,[Email]=@Email,[WebId]=@WebId,");
			strSql.Append("[Address]=@Address,[CodeId]=@CodeId,[RegisterIp]=@RegisterIp,[AddNum]=@AddNum,");
			strSql.Append("[Qq]=@Qq,[Msn]=@Msn,[Question]=@Question,[Answer]=@Answer,[EditId]=@EditId,");
			strSql.Append("[Info]=@Info,[LastLogDate]=@LastLogDate,[LastLogIp]=@LastLogIp,[Blog]=@Blog,");
			strSql.Append("[Tel]=@Tel,[AddDate]=@AddDate,[PassValue]=@PassValue,[Password]=@Password,[GroupId]=@GroupId,[RoleId]=@RoleId,[Jibie]=@Jibie,[Works]=@Works,[ZpSur]=@ZpSur,");
			strSql.Append("[MaxNumber]=@MaxNumber,[NewsSur]=@NewsSur,[LastDate]=@LastDate,[Photo]=@Photo,[AvatarFileName]=@AvatarFileName,[AvatarContent]=@AvatarContent ");
			strSql.Append(" where MemberId=@MemberId");
			// The order here differs from AddUsers; for example, @HomePage is index 1 here. The
			// assignments below follow this array, and @MemberId sits last at index 36 to feed the
			// WHERE clause.
			SqlParameter[] parameters = {
					new SqlParameter("@NickName", SqlDbType.NVarChar),
					new SqlParameter("@HomePage", SqlDbType.NVarChar),
					new SqlParameter("@UserStatus", SqlDbType.Int,4),
					new SqlParameter("@TotalMarks", SqlDbType.Int,4),
					new SqlParameter("@Language", SqlDbType.NVarChar),
					new SqlParameter("@SiteTheme", SqlDbType.NVarChar),
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@WebId", SqlDbType.Int,4),	
					
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@CodeId", SqlDbType.NVarChar),
					new SqlParameter("@RegisterIp", SqlDbType.NVarChar),
					new SqlParameter("@AddNum", SqlDbType.Int,4),
					new SqlParameter("@Qq", SqlDbType.NVarChar),
					new SqlParameter("@Msn", SqlDbType.NVarChar),
					new SqlParameter("@Question", SqlDbType.NVarChar),
					new SqlParameter("@Answer", SqlDbType.NVarChar),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					
					new SqlParameter("@Info", SqlDbType.NVarChar),
					new SqlParameter("@LastLogDate", SqlDbType.DateTime),
					new SqlParameter("@LastLogIp", SqlDbType.NVarChar),
					new SqlParameter("@Blog", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@AddDate", SqlDbType.DateTime),
					new SqlParameter("@PassValue", SqlDbType.NVarChar),
					new SqlParameter("@Password", SqlDbType.NVarChar),
					new SqlParameter("@GroupId", SqlDbType.Int,4),
						new SqlParameter("@RoleId", SqlDbType.Int,4),
						new SqlParameter("@Jibie", SqlDbType.Int,4),
					new SqlParameter("@Works", SqlDbType.NVarChar),
					new SqlParameter("@ZpSur", SqlDbType.NVarChar),
						new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@NewsSur", SqlDbType.NVarChar),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@Photo", SqlDbType.VarBinary),
			 		new SqlParameter("@AvatarFileName", SqlDbType.NVarChar),
					new SqlParameter("@AvatarContent", SqlDbType.VarBinary),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)
					};
			parameters[0].Value = NickName;
			parameters[1].Value = HomePage;
			parameters[2].Value = UserStatus;
			parameters[3].Value = TotalMarks;
			parameters[4].Value = Language;
			parameters[5].Value = SiteTheme;
			parameters[6].Value = Email;
			parameters[7].Value = WebId;

			parameters[8].Value = Address;
			parameters[9].Value = CodeId;
			parameters[10].Value = RegisterIp;
			parameters[11].Value = AddNum;
			parameters[12].Value = Qq;
			parameters[13].Value = Msn;
			parameters[14].Value = Question;
			parameters[15].Value = Answer;
			parameters[16].Value = EditId;

			parameters[17].Value = Info;
			parameters[18].Value = LastLogDate;
			parameters[19].Value = LastLogIp;
			parameters[20].Value = Blog;
			parameters[21].Value = Tel;
			parameters[22].Value = AddDate;
			parameters[23].Value = PassValue;
			parameters[24].Value = Password;
			parameters[25].Value = GroupId;
			parameters[26].Value = RoleId;
			parameters[27].Value = Jibie;
			parameters[28].Value = Works;
			parameters[29].Value = ZpSur;
			parameters[30].Value = MaxNumber;
			parameters[31].Value = NewsSur;
			parameters[32].Value = LastDate;
			parameters[33].Value = Photo;
			parameters[34].Value = AvatarFileName;
			parameters[35].Value = AvatarContent;
			parameters[36].Value = MemberId;


			// A MemberId that matches no row updates nothing. A MemberId shared by several rows
			// updates all of them.
			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// Writes only 14 columns, keyed on MemberId. Passwords, roles, Jibie, ZpSur, HomePage and
		/// the other columns left out keep their stored values. Photo and AvatarContent are still
		/// overwritten, so callers set them too.
		/// </summary>
		public void UpdateUsersPart()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE tb_Users SET ");
			strSql.Append("[NickName]=@NickName,[UserStatus]=@UserStatus,");
			strSql.Append("[Email]=@Email,");
			strSql.Append("[Address]=@Address,[CodeId]=@CodeId,");
			strSql.Append("[Qq]=@Qq,[EditId]=@EditId,");
			strSql.Append("[Info]=@Info,[LastLogDate]=@LastLogDate,");
			strSql.Append("[Tel]=@Tel,");
				strSql.Append("[MaxNumber]=@MaxNumber,[LastDate]=@LastDate,[Photo]=@Photo,[AvatarContent]=@AvatarContent ");
			strSql.Append(" where MemberId=@MemberId");
			SqlParameter[] parameters = {
					new SqlParameter("@NickName", SqlDbType.NVarChar),
					new SqlParameter("@UserStatus", SqlDbType.Int,4),
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@CodeId", SqlDbType.NVarChar),
					new SqlParameter("@Qq", SqlDbType.NVarChar),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@Info", SqlDbType.NVarChar),
					new SqlParameter("@LastLogDate", SqlDbType.DateTime),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@Photo", SqlDbType.VarBinary),
					new SqlParameter("@AvatarContent", SqlDbType.VarBinary),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)
					};
			parameters[0].Value = NickName;
			parameters[1].Value = UserStatus;
			parameters[2].Value = Email;
			parameters[3].Value = Address;
			parameters[4].Value = CodeId;
			parameters[5].Value = Qq;
			parameters[6].Value = EditId;
			parameters[7].Value = Info;
			parameters[8].Value = LastLogDate;
			parameters[9].Value = Tel;
			parameters[10].Value = MaxNumber;
			parameters[11].Value = LastDate;
			parameters[12].Value = Photo;
			parameters[13].Value = AvatarContent;
			parameters[14].Value = MemberId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// Static version that changes only ZpSur, for every tb_Users row with this EntityId. It
		/// needs no filled instance.
		/// </summary>
		public static void UpdateUsersZpSur(string ZpSur, int EntityId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE tb_Users SET ");
			strSql.Append("[ZpSur]=@ZpSur ");
			strSql.Append(" where EntityId=@EntityId");
			SqlParameter[] parameters = {
					new SqlParameter("@ZpSur", SqlDbType.NVarChar),
			 		new SqlParameter("@EntityId", SqlDbType.Int,4)
					};
			parameters[0].Value = ZpSur;
			parameters[1].Value = EntityId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// Same single-column update, keyed on MemberId instead of EntityId.
		/// </summary>
		public static void UpdateUsersZpSur(string ZpSur, string MemberId)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE tb_Users SET ");
			strSql.Append("[ZpSur]=@ZpSur ");
			strSql.Append(" where MemberId=@MemberId");
			SqlParameter[] parameters = {
					new SqlParameter("@ZpSur", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)
					};
			parameters[0].Value = ZpSur;
			parameters[1].Value = MemberId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// Keyed on UserName, so every row with that UserName gets these 18 values. Status, marks,
		/// passwords, avatar, photo and the dates other than LastLogDate are left untouched.
		/// </summary>
		public void UpdateUsersName()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE tb_Users SET ");
			strSql.Append("[NickName]=@NickName,[HomePage]=@HomePage,");
			strSql.Append("[Email]=@Email,[WebId]=@WebId,");
			strSql.Append("[Address]=@Address,[CodeId]=@CodeId,");
			strSql.Append("[Qq]=@Qq,[Msn]=@Msn,[EditId]=@EditId,");
			strSql.Append("[Info]=@Info,[LastLogDate]=@LastLogDate,[LastLogIp]=@LastLogIp,[Blog]=@Blog,");
			strSql.Append("[Tel]=@Tel,[GroupId]=@GroupId,[RoleId]=@RoleId,[Jibie]=@Jibie,[Works]=@Works ");
			strSql.Append(" where UserName=@UserName");
			SqlParameter[] parameters = {
					new SqlParameter("@NickName", SqlDbType.NVarChar),
					new SqlParameter("@HomePage", SqlDbType.NVarChar),
					new SqlParameter("@Email", SqlDbType.NVarChar),
					new SqlParameter("@WebId", SqlDbType.Int,4),	
					
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@CodeId", SqlDbType.NVarChar),
					new SqlParameter("@Qq", SqlDbType.NVarChar),
					new SqlParameter("@Msn", SqlDbType.NVarChar),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					
					new SqlParameter("@Info", SqlDbType.NVarChar),
					new SqlParameter("@LastLogDate", SqlDbType.DateTime),
					new SqlParameter("@LastLogIp", SqlDbType.NVarChar),
					new SqlParameter("@Blog", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@GroupId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@Jibie", SqlDbType.Int,4),
					new SqlParameter("@Works", SqlDbType.NVarChar),
					new SqlParameter("@UserName", SqlDbType.NVarChar)
					};
			parameters[0].Value = NickName;
			parameters[1].Value = HomePage;
			parameters[2].Value = Email;
			parameters[3].Value = WebId;

			parameters[4].Value = Address;
			parameters[5].Value = CodeId;
			parameters[6].Value = Qq;
			parameters[7].Value = Msn;
			parameters[8].Value = EditId;

			parameters[9].Value = Info;
			parameters[10].Value = LastLogDate;
			parameters[11].Value = LastLogIp;
			parameters[12].Value = Blog;
			parameters[13].Value = Tel;
			parameters[14].Value = GroupId;
			parameters[15].Value = RoleId;
			parameters[16].Value = Jibie;
			parameters[17].Value = Works;
			parameters[18].Value = UserName;


			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// MemberName is the key and is never changed, while MemberId is rewritten. This makes it
		/// possible to move a login name to a different MemberId.
		/// </summary>
		public void UpdateMembers()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE web_members SET ");
			strSql.Append("[Password]=@Password,[MemberId]=@MemberId,[PasswordFormat]=@PasswordFormat,[PasswordSalt]=@PasswordSalt ");
			strSql.Append(" where MemberName=@MemberName");
			SqlParameter[] parameters = {
					new SqlParameter("@Password", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@PasswordFormat", SqlDbType.Int,4),
					new SqlParameter("@PasswordSalt", SqlDbType.NVarChar),
					new SqlParameter("@MemberName", SqlDbType.NVarChar)};
			parameters[0].Value = Password;
			parameters[1].Value = MemberId;
			parameters[2].Value = PasswordFormat;
			parameters[3].Value = PasswordSalt;
			parameters[4].Value = MemberName;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// Keyed on EntityId alone. If several roles share an EntityId, which ExistsRoles allows
		/// when their Names differ, all of them get the same Name, Description and RoleType.
		/// </summary>
		public void UpdateRoles()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE tb_Roles SET ");
			strSql.Append("[Name]=@Name,[Description]=@Description,[RoleType]=@RoleType ");
			strSql.Append(" where EntityId=@EntityId");
			SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Description", SqlDbType.NVarChar),
					new SqlParameter("@RoleType", SqlDbType.Int,4),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
			parameters[0].Value = Name;
			parameters[1].Value = Description;
			parameters[2].Value = RoleType;
			parameters[3].Value = EntityId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// ClassId is only the key here, so a group's ClassId cannot be changed by this method. All
		/// other web_group columns are overwritten.
		/// </summary>
		public void UpdateWebGroup()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE web_group SET ");
			strSql.Append("[cParentId]=@cParentId,[cOrder]=@cOrder,[WebId]=@WebId,[cName]=@cName,[ZpSur]=@ZpSur,[Title]=@Title,[IndexUrl]=@IndexUrl,[cOtherUrl]=@cOtherUrl ");
			strSql.Append(" where ClassId=@ClassId");
			SqlParameter[] parameters = {
					new SqlParameter("@cParentId", SqlDbType.Int,4),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@cName", SqlDbType.NVarChar),
					new SqlParameter("@ZpSur", SqlDbType.NVarChar),
					new SqlParameter("@Title", SqlDbType.NVarChar),
					new SqlParameter("@IndexUrl", SqlDbType.NVarChar),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@ClassId", SqlDbType.Int,4)};
			parameters[0].Value = cParentId;
			parameters[1].Value = cOrder;
			parameters[2].Value = WebId;
			parameters[3].Value = cName;
			parameters[4].Value = ZpSur;
			parameters[5].Value = Title;
			parameters[6].Value = IndexUrl;
			parameters[7].Value = cOtherUrl;
			parameters[8].Value = ClassId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Updateaddnum()
		{
			// Works relative to the stored row: AddNum goes up by 1 and TotalMarks goes up by the
			// property's value. For example, a row with AddNum 3 and TotalMarks 50, updated with
			// TotalMarks 10, ends with AddNum 4 and TotalMarks 60. ZupuNumber and LastLogIp are
			// overwritten.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update tb_Users set ");
			strSql.Append("[AddNum]=[AddNum]+1,");
			strSql.Append("[TotalMarks]=[TotalMarks]+@TotalMarks,");
			strSql.Append("[ZupuNumber]=@ZupuNumber,");
			strSql.Append("[LastLogDate]=@LastLogDate,");
			strSql.Append("[LastLogIp]=@LastLogIp");

			strSql.Append(" where [MemberId]=@MemberId");
			SqlParameter[] parameters = {
					new SqlParameter("@TotalMarks", SqlDbType.Int,4),
					new SqlParameter("@ZupuNumber", SqlDbType.Int,4),
					new SqlParameter("@LastLogDate", SqlDbType.DateTime),
					new SqlParameter("@LastLogIp", SqlDbType.NVarChar),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)};
			parameters[0].Value = TotalMarks;
			parameters[1].Value = ZupuNumber;
			// The LastLogDate property is ignored; the local clock time of this call is stored
			// instead.
			parameters[2].Value = DateTime.Now;
			parameters[3].Value = LastLogIp;
			parameters[4].Value = MemberId;
			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdateLastDate()
		{
			// Overwrites Jibie, UserStatus, MaxNumber and LastDate from the properties for the
			// matching MemberId. LastLogDate always becomes the current local time.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update tb_Users set ");
			strSql.Append("[Jibie]=@Jibie,");
			strSql.Append("[UserStatus]=@UserStatus,");
			strSql.Append("[MaxNumber]=@MaxNumber,");
			strSql.Append("[LastDate]=@LastDate,");
			strSql.Append("[LastLogDate]=@LastLogDate");

			strSql.Append(" where [MemberId]=@MemberId");

			SqlParameter[] parameters = {
					new SqlParameter("@Jibie", SqlDbType.Int,4),
					new SqlParameter("@UserStatus", SqlDbType.Int,4),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@LastLogDate", SqlDbType.DateTime),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)};
			parameters[0].Value = Jibie;
			parameters[1].Value = UserStatus;
			parameters[2].Value = MaxNumber;
			parameters[3].Value = LastDate;
			// The current time is set here rather than taken from the LastLogDate property.
			parameters[4].Value = DateTime.Now;
			parameters[5].Value = MemberId;
			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}



		/// <summary>
		/// 删除前台ID
		/// </summary>
		public static void DeleteMembers(string memberId)
		{
			// Null becomes an empty string and each single quote is doubled before the value is
			// placed inside quotes. For example, O'Neil becomes 'O''Neil', so the quote stays part
			// of the value instead of ending the literal.
			string safeMemberId = (memberId ?? "").Replace("'", "''");
			string sql1 = "delete from tb_Users where MemberId='" + safeMemberId + "'";
			string sql2 = "delete from tb_UserRoles where MemberId='" + safeMemberId + "'";
			string sql3 = "delete from web_UserWebs where MemberId='" + safeMemberId + "'";

			List<string> list = new List<string>();
			list.Add(sql1);
			list.Add(sql2);
			list.Add(sql3);
			// The three deletes go to DbHelperSQL.QueryTran as one list. The same list is then
			// reused unchanged for the mirror database.
			DbHelperSQL.QueryTran(list);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.QueryTran(list, DbHelper.ConnString.Instance.ConnStringNewSqlBak);
			}
		}
		public static void DeleteAllRole(int UserId)
		{
			// The one int argument matches EntityId in tb_Users but UserId in the other two
			// tables. For example, 42 gives "delete from tb_Users where EntityId=42" and "delete
			// from tb_UserRoles where UserId=42".
			string sql1 = "delete from tb_Users where EntityId=" + UserId + "";
			string sql2 = "delete from tb_UserRoles where UserId=" + UserId + "";
			string sql3 = "delete from web_UserWebs where UserId=" + UserId + "";

			List<string> list = new List<string>();
			list.Add(sql1);
			list.Add(sql2);
			list.Add(sql3);
			DbHelperSQL.QueryTran(list);

			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.QueryTran(list, DbHelper.ConnString.Instance.ConnStringNewSqlBak);
			}
		}








		/// <summary>
		/// Fills every Zp_UserClass column that the two update methods below use. AddUserClass
		/// writes only four of them.
		/// </summary>
		public void AddZpUserClass()
		{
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
					new SqlParameter("@MemberId", SqlDbType.NVarChar)};
			parameters[0].Value = cName;
			parameters[1].Value = UserId;
			parameters[2].Value = RoleId;
			parameters[3].Value = MaxNumber;
			parameters[4].Value = PrintNumber;
			parameters[5].Value = LastDate;
			parameters[6].Value = gDate;
			parameters[7].Value = ClassId;
			parameters[8].Value = MemberId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}

		/// <summary>
		/// Keyed on both ClassId and MemberId, so only that user's link to that class changes.
		/// UserId and cName are rewritten along with the counts and dates.
		/// </summary>
		public void UpdateZpUserClass()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE Zp_UserClass SET ");

			strSql.Append("[cName]=@cName,");
			strSql.Append("[UserId]=@UserId,");
			strSql.Append("[RoleId]=@RoleId,");
			strSql.Append("[MaxNumber]=@MaxNumber,");
			strSql.Append("[PrintNumber]=@PrintNumber,");
			strSql.Append("[LastDate]=@LastDate,");
			strSql.Append("[gDate]=@gDate ");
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
					new SqlParameter("@MemberId", SqlDbType.NVarChar)};
			parameters[0].Value = cName;
			parameters[1].Value = UserId;
			parameters[2].Value = RoleId;
			parameters[3].Value = MaxNumber;
			parameters[4].Value = PrintNumber;
			parameters[5].Value = LastDate;
			parameters[6].Value = gDate;
			parameters[7].Value = ClassId;
			parameters[8].Value = MemberId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
		/// <summary>
		/// Same key as UpdateZpUserClass, but cName and UserId keep their stored values. Only
		/// RoleId, MaxNumber, PrintNumber, LastDate and gDate change.
		/// </summary>
		public void UpdateZpUserClassPart()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("UPDATE Zp_UserClass SET ");

			strSql.Append("[RoleId]=@RoleId,");
			strSql.Append("[MaxNumber]=@MaxNumber,");
			strSql.Append("[PrintNumber]=@PrintNumber,");
			strSql.Append("[LastDate]=@LastDate,");
			strSql.Append("[gDate]=@gDate ");
			strSql.Append(" where [ClassId]=@ClassId and [MemberId]=@MemberId");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@PrintNumber", SqlDbType.Int,4),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@MemberId", SqlDbType.NVarChar)};
			parameters[0].Value = RoleId;
			parameters[1].Value = MaxNumber;
			parameters[2].Value = PrintNumber;
			parameters[3].Value = LastDate;
			parameters[4].Value = gDate;
			parameters[5].Value = ClassId;
			parameters[6].Value = MemberId;

			DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			//检查数据库连接是否可用
			if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
			}
		}
	}
}
