/*
 * Holds one user-related record in mutable properties and writes it to several Access tables
 * through OLE DB: tb_Users, tb_Members, tb_Roles, tb_UserRoles, tb_Permissions, web_UserWebs,
 * web_group, Zp_UserClass and zp_class. The static Exists methods run count(1) queries with bound
 * parameters and return whatever DBAccess.Exists makes of that count. The instance Add and Update
 * methods read properties the caller has set beforehand, bind them into a parameter array and run
 * a single statement through DBAccess.ExecuteSql. Every write except AddZpClass runs a second time
 * against ConnString.Instance.ConnStringNewsAccessBak whenever
 * ConnString.Instance.ExistsNewAccessBak is true. The two static delete methods build literal SQL
 * text and pass the statements, in order, to DBAccess.QueryTran. No method here reads rows back
 * into an instance, so the object only carries values in one direction, from caller to database.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;

using System.Resources;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// 用户信息实体
    /// </summary>
    public class OleDbUsers
    {

        #region 用户信息数据库字段
        
        /// <summary>
        /// Backing fields, one per property, with no validation between them. They start at the CLR
        /// defaults (0 for int, null for string and byte[], DateTime.MinValue for DateTime). The
        /// write methods bind whatever is present, so any property a statement lists but the caller
        /// never set is sent as that default.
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
        /// <summary>
        /// Raw image bytes, bound as OleDbType.VarBinary by AddUsers, UpdateUsers and
        /// UpdateUsersPart.
        /// </summary>
        private byte[] _AvatarContent;
        /// <summary>
        /// The DateTime fields are bound as OleDbType.Date in the inserts. Updateaddnum ignores
        /// _LastLogDate and binds DateTime.Now instead.
        /// </summary>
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
        private DateTime _LastDate;
        private DateTime _gDate;
        #endregion 用户信息数据库字段

        #region 用户数据库对象构造函数
        /// <summary>
        /// 用户数据库对象构造函数
        /// </summary>
        public OleDbUsers()
        { }
        #endregion 用户数据库对象构造函数

        #region 用户信息属性
        public int MaxNumber
        {
            // Written to tb_Users by AddUsers, UpdateUsers and UpdateUsersPart, and to
            // Zp_UserClass by AddZpUserClass and both UpdateZpUserClass methods, so the same value
            // lands in both tables when one instance drives both calls.
            set { _MaxNumber = value; }
            get { return _MaxNumber; }
        }
        public int PrintNumber
        {
            // Used only by the Zp_UserClass insert and update methods. No tb_Users statement here
            // reads it.
            set { _PrintNumber = value; }
            get { return _PrintNumber; }
        }
        public int ZupuNumber
        {
            // Only Updateaddnum writes this to tb_Users, where it replaces the stored value.
            // AddUsers leaves the ZupuNumber column out of its insert.
            set { _ZupuNumber = value; }
            get { return _ZupuNumber; }
        }
        /// <summary>
        /// 级别
        /// </summary>
        public int Jibie
        {
            set { _Jibie = value; }
            get { return _Jibie; }
        }
        public int cShows
        {
            // Read only by AddZpClass, which writes it to zp_class.
            set { _cShows = value; }
            get { return _cShows; }
        }
        public int cParentId
        {
            // Parent link for the web_group and zp_class rows. AddWebGroup, UpdateWebGroup and
            // AddZpClass store it as given, with no check that the parent exists.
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
            // Stored in tb_Users by AddUsers and UpdateUsers only. UpdateUsersPart and
            // UpdateUsersName leave it unchanged.
            set { _NewsSur = value; }
            get { return _NewsSur; }
        }
        public string cLogo
        {
            // Read only by AddZpClass.
            set { _cLogo = value; }
            get { return _cLogo; }
        }        
        public string IndexUrl
        {
            // Stored in web_group by AddWebGroup and UpdateWebGroup.
            set { _IndexUrl = value; }
            get { return _IndexUrl; }
        }
        public string ZpSur
        {
            // Written to tb_Users by AddUsers and UpdateUsers, and to web_group by the web group
            // methods. The static UpdateUsersZpSur takes its own argument and does not read this
            // property.
            set { _ZpSur = value; }
            get { return _ZpSur; }
        }
        public string Title
        {
            // Read only by AddWebGroup and UpdateWebGroup, both on web_group.
            set { _Title = value; }
            get { return _Title; }
        }
        public string cOtherUrl
        {
            // Stored in web_group by the web group methods and in zp_class by AddZpClass.
            set { _cOtherUrl = value; }
            get { return _cOtherUrl; }
        }
        public string AllowMask
        {
            // Read only by AddPermissions, which inserts it into tb_Permissions next to RoleId.
            // Nothing here updates or compares the mask afterwards.
            set { _AllowMask = value; }
            get { return _AllowMask; }
        }
        public string DenyMask
        {
            // Paired with AllowMask in the tb_Permissions insert, and likewise never updated here.
            set { _DenyMask = value; }
            get { return _DenyMask; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int EntityId
        {
            // Key value for tb_Roles: AddRoles inserts it explicitly and UpdateRoles uses it in
            // its where clause. The static ExistsUser, UpdateUsersZpSur and DeleteAllRole match
            // tb_Users rows on a column of the same name.
            set { _EntityId = value; }
            get { return _EntityId; }
        }
        /// <summary>
        /// 角色
        /// </summary>
        public int RoleId
        {
            // Bound into tb_Users, tb_UserRoles, tb_Permissions and Zp_UserClass. In
            // UpdateZpUserClassPart it is one of the columns changed, not part of the key.
            set { _RoleId = value; }
            get { return _RoleId; }
        }
        /// <summary>
        /// 访问次数
        /// </summary>
        public int AddNum
        {
            // AddUsers stores this value as the starting count. Updateaddnum does not read it; it
            // increments the column by 1 in SQL instead.
            set { _AddNum = value; }
            get { return _AddNum; }
        }
        /// <summary>
        /// 积分
        /// </summary>
        public int TotalMarks
        {
            // Absolute value in AddUsers and UpdateUsers, but a delta in Updateaddnum, which adds
            // it to the stored column. For example, a stored 120 with this set to 10 becomes 130.
            set { _TotalMarks = value; }
            get { return _TotalMarks; }
        }
        /// <summary>
        /// 用户状态
        /// </summary>
        public int UserStatus
        {
            // Written by AddUsers, UpdateUsers and UpdateUsersPart. Its values carry no meaning
            // inside this class.
            set { _UserStatus = value; }
            get { return _UserStatus; }
        }
        /// <summary>
        /// 密码格式
        /// </summary>
        public int PasswordFormat
        {
            // Stored only in tb_Members, by AddMembers and UpdateMembers.
            set { _PasswordFormat = value; }
            get { return _PasswordFormat; }
        }
        /// <summary>
        /// 身份(内部职员,外部用户,管理权限)
        /// </summary>
        public int RoleType
        {
            // Stored only in tb_Roles, by AddRoles and UpdateRoles.
            set { _RoleType = value; }
            get { return _RoleType; }
        }
        /// <summary>
        /// 站点
        /// </summary>
        public int WebId
        {
            // Site reference written to tb_Users, web_UserWebs, web_group and zp_class.
            // UpdateUsersName changes it too, while UpdateUsersPart does not.
            set { _WebId = value; }
            get { return _WebId; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int UserId
        {
            // Used as the user reference in tb_UserRoles, web_UserWebs and Zp_UserClass.
            // DeleteAllRole treats this column as matching tb_Users.EntityId, so callers should
            // set it to that value.
            set { _UserId = value; }
            get { return _UserId; }
        }
        /// <summary>
        /// 栏目
        /// </summary>
        public int ClassId
        {
            // Key for web_group in UpdateWebGroup and ExistsWebGroup, and half of the (ClassId,
            // MemberId) key for Zp_UserClass updates. AddWebGroup and AddZpClass insert it
            // explicitly rather than letting the table assign it.
            set { _ClassId = value; }
            get { return _ClassId; }
        }
        /// <summary>
        /// 用户分组
        /// </summary>
        public int GroupId
        {
            set { _GroupId = value; }
            get { return _GroupId; }
        }
        /// <summary>
        /// 最后修改
        /// </summary>
        public int EditId
        {
            // Written to tb_Users by every user insert and update except UpdateUsersZpSur and
            // Updateaddnum.
            set { _EditId = value; }
            get { return _EditId; }
        }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string MemberId
        {
            // Row key for UpdateUsers, UpdateUsersPart, Updateaddnum and both Zp_UserClass
            // updates. None of those changes it. UpdateMembers does overwrite it in tb_Members,
            // keyed by MemberName. ValidateUserName also accepts it as a login identifier.
            set { _MemberId = value; }
            get { return _MemberId; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            // Key for UpdateUsersName. AddUsers sets it, and no update here changes it afterwards.
            // ValidateUserName matches the login text against this column as well as against Email
            // and MemberId.
            set { _UserName = value; }
            get { return _UserName; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string PassValue
        {
            // Stored in its own tb_Users column next to Password by AddUsers and UpdateUsers. No
            // method here compares it.
            set { _PassValue = value; }
            get { return _PassValue; }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        /// <summary>
        /// 栏目名称
        /// </summary>
        public string cName
        {
            // Name text written to Zp_UserClass, web_group and zp_class by their respective
            // methods.
            set { _cName = value; }
            get { return _cName; }
        }
        /// <summary>
        /// 加密后的密码
        /// </summary>
        public string Password
        {
            // Written to both tb_Users and tb_Members. ValidateUserName compares the tb_Users
            // column with fun.Encrypt(input, 1), so a row is found that way only if this value was
            // stored in that same form.
            set { _Password = value; }
            get { return _Password; }
        }
        /// <summary>
        /// 邮件
        /// </summary>
        public string Email
        {
            // Stored by the tb_Users writes. ValidateUserName also accepts a match on this column
            // as the login identifier.
            set { _Email = value; }
            get { return _Email; }
        }
        /// <summary>
        /// 资料
        /// </summary>
        public string Info
        {
            set { _Info = value; }
            get { return _Info; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel
        {
            set { _Tel = value; }
            get { return _Tel; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string CodeId
        {
            set { _CodeId = value; }
            get { return _CodeId; }
        }
        /// <summary>
        /// QQ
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
        /// 提示问题
        /// </summary>
        public string Question
        {
            set { _Question = value; }
            get { return _Question; }
        }
        /// <summary>
        /// 问题回答
        /// </summary>
        public string Answer
        {
            set { _Answer = value; }
            get { return _Answer; }
        }
        /// <summary>
        /// 最后登陆的IP
        /// </summary>
        public string LastLogIp
        {
            set { _LastLogIp = value; }
            get { return _LastLogIp; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            // Part of the tb_Users inserts and updates, including UpdateUsersPart and
            // UpdateUsersName.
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
        /// 头像文件名
        /// </summary>
        public string AvatarFileName
        {
            set { _AvatarFileName = value; }
            get { return _AvatarFileName; }
        }
        /// <summary>
        /// 语言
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
        /// 用户名字
        /// </summary>
        public string MemberName
        {
            // Key for UpdateMembers, and the column checked by ExistsMembers. AddMembers inserts
            // it, and nothing here changes it.
            set { _MemberName = value; }
            get { return _MemberName; }
        }
        /// <summary>
        /// 密码码钥
        /// </summary>
        public string PasswordSalt
        {
            // Stored only in tb_Members, by AddMembers and UpdateMembers.
            set { _PasswordSalt = value; }
            get { return _PasswordSalt; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string Description
        {
            // Stored only in tb_Roles, by AddRoles and UpdateRoles.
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
        /// 博客
        /// </summary>
        public string Blog
        {
            set { _Blog = value; }
            get { return _Blog; }
        }
        /// <summary>
        /// 作品
        /// </summary>
        public string Works
        {
            set { _Works = value; }
            get { return _Works; }
        }
        /// <summary>
        /// 用户注册日期
        /// </summary>
        public DateTime AddDate
        {
            // AddUsers stores it, and UpdateUsers writes it again. An UpdateUsers call on an
            // instance where this was never set therefore replaces the stored date with
            // DateTime.MinValue.
            set { _AddDate = value; }
            get { return _AddDate; }
        }
        /// <summary>
        /// 最后登录
        /// </summary>
        public DateTime LastLogDate
        {
            // Bound by AddUsers, UpdateUsers, UpdateUsersPart and UpdateUsersName. Updateaddnum
            // ignores it and stamps DateTime.Now.
            set { _LastLogDate = value; }
            get { return _LastLogDate; }
        }
        public DateTime LastDate
        {
            // Written to tb_Users by the user writes and to Zp_UserClass by the user-class
            // methods.
            set { _LastDate = value; }
            get { return _LastDate; }
        }
        public DateTime gDate
        {
            // Used only by the Zp_UserClass insert and update methods.
            set { _gDate = value; }
            get { return _gDate; }
        }
        /// <summary>
        /// 头像
        /// </summary>
        public byte[] AvatarContent
        {
            // The getter returns the same array that was set, with no copy, so changes made to
            // that array before a write call are what gets stored.
            set { _AvatarContent = value; }
            get { return _AvatarContent; }
        }
        /// <summary>
        /// 用户头像
        /// </summary>
        public byte[] Photo
        {
            // Like AvatarContent, bound as VarBinary and returned as the same array instance that
            // was assigned.
            set { _Photo = value; }
            get { return _Photo; }
        }
 
        #endregion 用户信息属性

        #region 查询用户相关方法
        /// <summary>
        /// 验证用户名是否存在
        /// </summary>
        public static bool ExistsMembers(string MemberName)
        {
            // Checks tb_members by MemberName, the same column that UpdateMembers uses to find its
            // row.
            bool flag = true;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_members ");
            strSql.Append(" where [MemberName]= @MemberName");
            // OLE DB binds parameters by position, not by name, so each array must list its
            // parameters in the order the placeholders appear in the SQL text. The same holds for
            // every query and statement below.
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemberName", OleDbType.VarChar)};
            parameters[0].Value = MemberName;
            flag = DBAccess.Exists(strSql.ToString(), parameters);
            return flag;
        }
        /// <summary>
        /// 验证用户名是否存在
        /// </summary>
        public static bool ExistsUserName(string UserName)
        {
            // Checks tb_Users by UserName, the key that UpdateUsersName relies on.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_Users ");
            strSql.Append(" where [UserName]= @UserName");
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserName", OleDbType.VarChar)};
            parameters[0].Value = UserName;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户名密码
        /// </summary>
        public static bool ValidateUserName(string UserName, string Password)        
        {        
            // Login check: the input may be the user's Email, UserName or MemberId, and the
            // password must also match. The parentheses make the OR apply only to the identity
            // columns, so the password test is required in every case.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_Users ");
            strSql.Append(" where ([Email]=@Email or [UserName]= @UserName or [MemberId]=@MemberId) and [Password]=@Password");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Email", OleDbType.VarChar),
                    new OleDbParameter("@UserName", OleDbType.VarChar),
                    new OleDbParameter("@MemberId", OleDbType.VarChar),
                    new OleDbParameter("@Password", OleDbType.VarChar)};        
            // The first three placeholders all receive the same login text, one for each identity
            // column, in the order they appear in the where clause.
            parameters[0].Value = UserName;
            parameters[1].Value = UserName;
            parameters[2].Value = UserName;
            // The clear password is passed through fun.Encrypt with a second argument of 1 before
            // comparison, so the Password column must hold values produced the same way.
            parameters[3].Value = fun.Encrypt(Password,1); 
            return DBAccess.Exists(strSql.ToString(), parameters);        
        }  

        /// <summary>      
        /// 验证用户ID
        /// </summary>
        public static bool ExistsUser(int EntityId)
        {
            // Checks tb_Users by EntityId, the same column that UpdateUsersZpSur and DeleteAllRole
            // match on.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_Users ");
            strSql.Append(" where [EntityId]= @EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = EntityId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户ID
        /// </summary>
        public static bool ExistsUserMemberId(string MemberId)
        {
            // Checks tb_Users by MemberId, the key used by UpdateUsers and Updateaddnum.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_Users ");
            strSql.Append(" where [MemberId]= @MemberId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemberId", OleDbType.VarChar)};
            parameters[0].Value = MemberId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户ID和密码
        /// </summary>
        public static bool ExistsUserMemberId(string MemberId, string Password)
        {
            // Requires both MemberId and Password to match in the same tb_Users row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_Users ");
            strSql.Append(" where [MemberId]= @MemberId and [Password]=@Password");
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemberId", OleDbType.VarChar),
                    new OleDbParameter("@Password", OleDbType.VarChar)
                    };
            parameters[0].Value = MemberId;
            // The password is bound exactly as received, with no fun.Encrypt call. The caller must
            // pass it already in the stored form, unlike with ValidateUserName.
            parameters[1].Value = Password;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证角色
        /// </summary>
        public static bool ExistsRoles(int EntityId, string Name)
        {
            // Both EntityId and Name must match in the same tb_Roles row, so a role with the same
            // name under another EntityId does not count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_Roles ");
            strSql.Append(" where [EntityId]= @EntityId and [Name]=@Name");
            OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer),
					new OleDbParameter("@Name", OleDbType.VarChar)
                    };
            parameters[0].Value = EntityId;
            parameters[1].Value = Name;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户角色
        /// </summary>
        public static bool ExistsUserRoles(int UserId, int RoleId)
        {
            // Tests whether a link row for this user and role pair exists. Running it before
            // AddUserRoles keeps duplicate pairs out, since the insert itself does not check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_UserRoles ");
            strSql.Append(" where [UserId]= @UserId and [RoleId]=@RoleId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer)
                    };
            parameters[0].Value = UserId;
            parameters[1].Value = RoleId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户角色
        /// </summary>
        public static bool ExistsUserRoles(string MemberId, int RoleId)
        {
            // Same pair test as the overload above, but it identifies the user by the MemberId
            // column of tb_UserRoles instead of UserId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from tb_UserRoles ");
            strSql.Append(" where [MemberId]= @MemberId and [RoleId]=@RoleId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@RoleId", OleDbType.Integer)
                    };
            parameters[0].Value = MemberId;
            parameters[1].Value = RoleId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户站点
        /// </summary>
        public static bool ExistsUserWebs(int UserId, int WebId)
        {
            // Tests for an existing user and site link in web_UserWebs. Running it before
            // AddUserWebs avoids a second identical row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from web_UserWebs ");
            strSql.Append(" where [UserId]= @UserId and [WebId]=@WebId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer)
                    };
            parameters[0].Value = UserId;
            parameters[1].Value = WebId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户站点
        /// </summary>
        public static bool ExistsUserWebs(string MemberId, int WebId)
        {
            // Variant of the user and site test that keys the user by MemberId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from web_UserWebs ");
            strSql.Append(" where [MemberId]= @MemberId and [WebId]=@WebId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@WebId", OleDbType.Integer)
                    };
            parameters[0].Value = MemberId;
            parameters[1].Value = WebId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证用户栏目
        /// </summary>
        public static bool ExistsUserZpClass(string MemberId, int ClassId)
        {
            // Tests for a member and class pair in zp_UserClass, the same pair that
            // UpdateZpUserClass and UpdateZpUserClassPart use as their key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_UserClass ");
            strSql.Append(" where [MemberId]= @MemberId and [ClassId]=@ClassId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@ClassId", OleDbType.Integer)
                    };
            parameters[0].Value = MemberId;
            parameters[1].Value = ClassId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>      
        /// 验证站点分组
        /// </summary>
        public static bool ExistsWebGroup(int ClassId)
        {
            // Tests whether a web_group row already uses this ClassId. AddWebGroup inserts ClassId
            // explicitly, so this check decides whether to insert or to call UpdateWebGroup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from web_group ");
            strSql.Append(" where [ClassId]=@ClassId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ClassId", OleDbType.Integer)};
            parameters[0].Value = ClassId;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        #endregion 查询用户相关方法

        #region 增加用户信息方法
        /// <summary>
        /// 增加用户信息
        /// </summary>
        public void AddUsers()
        {
            // Inserts a full tb_Users row from the current properties. The column list, the values
            // list and the parameter array below must stay in the same order: adding a column
            // means adding it at the same position in all three. EntityId is not inserted, so the
            // table supplies it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tb_Users (");
            strSql.Append("[NickName],[AvatarContent],[UserStatus],[TotalMarks],[Language],[SiteTheme],[Email],[WebId],");
            strSql.Append("[Address],[CodeId],[RegisterIp],[AddNum],[Qq],[Msn],[Question],[Answer],[EditId],");
            strSql.Append("[Info],[LastLogDate],[LastLogIp],[AvatarFileName],[Tel],[AddDate],[UserName],[PassValue],[Password],[GroupId],[MemberId],[HomePage],[Blog],[RoleId],[Jibie],[ZpSur],[Works],[MaxNumber],[NewsSur],[LastDate],[Photo])");
            strSql.Append(" values (");
            strSql.Append("@NickName,@AvatarContent,@UserStatus,@TotalMarks,@Language,@SiteTheme,@Email,@WebId,");
            strSql.Append("@Address,@CodeId,@RegisterIp,@AddNum,@Qq,@Msn,@Question,@Answer,@EditId,");
            strSql.Append("@Info,@LastLogDate,@LastLogIp,@AvatarFileName,@Tel,@AddDate,@UserName,@PassValue,@Password,@GroupId,@MemberId,@HomePage,@Blog,@RoleId,@Jibie,@ZpSur,@Works,@MaxNumber,@NewsSur,@LastDate,@Photo)");
            // 38 parameters, one per column in the list above. Index n here must match the nth
            // column, because binding is positional.
            OleDbParameter[] parameters = {
					new OleDbParameter("@NickName", OleDbType.VarChar),
					new OleDbParameter("@AvatarContent", OleDbType.VarBinary),
					new OleDbParameter("@UserStatus", OleDbType.Integer),
					new OleDbParameter("@TotalMarks", OleDbType.Integer),
					new OleDbParameter("@Language", OleDbType.VarChar),
					new OleDbParameter("@SiteTheme", OleDbType.VarChar),
					new OleDbParameter("@Email", OleDbType.VarChar),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@CodeId", OleDbType.VarChar),
					new OleDbParameter("@RegisterIp", OleDbType.VarChar),
					new OleDbParameter("@AddNum", OleDbType.Integer),
					new OleDbParameter("@Qq", OleDbType.VarChar),
					new OleDbParameter("@Msn", OleDbType.VarChar),
					new OleDbParameter("@Question", OleDbType.VarChar),
					new OleDbParameter("@Answer", OleDbType.VarChar),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Info", OleDbType.VarChar),
					new OleDbParameter("@LastLogDate", OleDbType.Date),
					new OleDbParameter("@LastLogIp", OleDbType.VarChar),
					new OleDbParameter("@AvatarFileName", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@AddDate", OleDbType.Date),
					new OleDbParameter("@UserName", OleDbType.VarChar),
                    new OleDbParameter("@PassValue",OleDbType.VarChar),
					new OleDbParameter("@Password", OleDbType.VarChar),
					new OleDbParameter("@GroupId", OleDbType.Integer),
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@HomePage", OleDbType.VarChar),
					new OleDbParameter("@Blog", OleDbType.VarChar),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@Jibie", OleDbType.Integer),
					new OleDbParameter("@ZpSur", OleDbType.VarChar),
					new OleDbParameter("@Works", OleDbType.VarChar),
					new OleDbParameter("@MaxNumber", OleDbType.Integer),
					new OleDbParameter("@NewsSur", OleDbType.VarChar),
					new OleDbParameter("@LastDate", OleDbType.Date),
					new OleDbParameter("@Photo", OleDbType.VarBinary)};
            // Indices 0 to 37 follow the parameter array above. A value assigned to the wrong
            // index is written into the neighbouring column without any error.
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
            parameters[31].Value = Jibie;
            parameters[32].Value = ZpSur;
            parameters[33].Value = Works;
            parameters[34].Value = MaxNumber;
            parameters[35].Value = NewsSur;        
            parameters[36].Value = LastDate;
            parameters[37].Value = Photo;
            // The primary database is written first. If that call throws, the backup write never
            // runs.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            // The backup copy receives the identical SQL and the same parameter array, so both
            // databases get the same values.
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加会员
        /// </summary>
        public void AddMembers()
        {
            // Inserts the credential row into tb_Members. It is separate from AddUsers, so callers
            // wanting both records must call both methods. DeleteMembers later removes both rows
            // by MemberId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tb_Members (");
            strSql.Append("[Password],[MemberId],[PasswordFormat],[PasswordSalt],[MemberName])");
            strSql.Append(" values (");
            strSql.Append("@Password,@MemberId,@PasswordFormat,@PasswordSalt,@MemberName)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Password", OleDbType.VarChar),
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@PasswordFormat", OleDbType.Integer),
					new OleDbParameter("@PasswordSalt", OleDbType.VarChar),
					new OleDbParameter("@MemberName", OleDbType.VarChar)};
            parameters[0].Value = Password;
            parameters[1].Value = MemberId;
            parameters[2].Value = PasswordFormat;
            parameters[3].Value = PasswordSalt;
            parameters[4].Value = MemberName;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加角色
        /// </summary>
        public void AddRoles()
        {
            // Inserts a tb_Roles row with an explicit EntityId, which UpdateRoles later uses as
            // the key. Pairing it with ExistsRoles avoids a second role row under the same
            // EntityId and Name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tb_Roles (");
            strSql.Append("[Name],[Description],[RoleType],[EntityId])");
            strSql.Append(" values (");
            strSql.Append("@Name,@Description,@RoleType,@EntityId)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Description", OleDbType.VarChar),
					new OleDbParameter("@RoleType", OleDbType.Integer),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = Name;
            parameters[1].Value = Description;
            parameters[2].Value = RoleType;
            parameters[3].Value = EntityId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加用户角色
        /// </summary>
        public void AddUserRoles()
        {
            // Adds a user to role link from UserId and RoleId only. No duplicate check is made
            // here; ExistsUserRoles(int, int) tests the same pair.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tb_UserRoles (");
            strSql.Append("[UserId],[RoleId])");
            strSql.Append(" values (");
            strSql.Append("@UserId,@RoleId)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer)};
            parameters[0].Value = UserId;
            parameters[1].Value = RoleId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加权限
        /// </summary>
        public void AddPermissions()
        {
            // Inserts a permission row for RoleId with the two mask strings exactly as held in the
            // properties. Nothing here parses or combines the masks.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into tb_Permissions (");
            strSql.Append("[RoleId],[AllowMask],[DenyMask])");
            strSql.Append(" values (");
            strSql.Append("@RoleId,@AllowMask,@DenyMask)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@AllowMask", OleDbType.VarChar),
					new OleDbParameter("@DenyMask", OleDbType.VarChar)};
            parameters[0].Value = RoleId;
            parameters[1].Value = AllowMask;
            parameters[2].Value = DenyMask;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加用户栏目
        /// </summary>
        public void AddUserClass()
        {
            // Inserts a Zp_UserClass row with only MemberId, UserId, ClassId and cName.
            // AddZpUserClass writes the same table with more columns, so rows from this method
            // leave MaxNumber, PrintNumber and the dates to the table's own defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Zp_UserClass (");
            strSql.Append("[MemberId],[UserId],[ClassId],[cName])");
            strSql.Append(" values (");
            strSql.Append("@MemberId,@UserId,@ClassId,@cName)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@UserId", OleDbType.Integer),
					new OleDbParameter("@ClassId", OleDbType.Integer),
					new OleDbParameter("@cName", OleDbType.VarChar)};
            parameters[0].Value = MemberId;
            parameters[1].Value = UserId;
            parameters[2].Value = ClassId;
            parameters[3].Value = cName;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加用户站点
        /// </summary>
        public void AddUserWebs()
        {
            // Links UserId to WebId in web_UserWebs. DeleteAllRole removes these links by UserId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into web_UserWebs (");
            strSql.Append("[UserId],[WebId])");
            strSql.Append(" values (");
            strSql.Append("@UserId,@WebId)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer)};
            parameters[0].Value = UserId;
            parameters[1].Value = WebId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加站点分组
        /// </summary>
        public void AddWebGroup()
        {
            // Inserts a web_group row with the caller's ClassId; the column, value and parameter
            // order must stay aligned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into web_group (");
            strSql.Append("[ClassId],[cParentId],[cOrder],[WebId],[cName],[ZpSur],[Title],[IndexUrl],[cOtherUrl])");
            strSql.Append(" values (");
            strSql.Append("@ClassId,@cParentId,@cOrder,@WebId,@cName,@ZpSur,@Title,@IndexUrl,@cOtherUrl)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ClassId", OleDbType.Integer),
					new OleDbParameter("@cParentId", OleDbType.Integer),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@ZpSur", OleDbType.VarChar),
					new OleDbParameter("@Title", OleDbType.VarChar),
					new OleDbParameter("@IndexUrl", OleDbType.VarChar),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar)
                };
            parameters[0].Value = ClassId;
            parameters[1].Value = cParentId;
            parameters[2].Value = cOrder;
            parameters[3].Value = WebId;
            parameters[4].Value = cName;
            parameters[5].Value = ZpSur;
            parameters[6].Value = Title;
            parameters[7].Value = IndexUrl;
            parameters[8].Value = cOtherUrl;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 增加栏目
        /// </summary>
        public void AddZpClass()
        {
            // Inserts a class row into zp_class, including the logo and show flag fields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into zp_class (");
            strSql.Append("[ClassId],[cParentId],[cOrder],[WebId],[cName],[cLogo],[cShows],[cOtherUrl])");
            strSql.Append(" values (");
            strSql.Append("@ClassId,@cParentId,@cOrder,@WebId,@cName,@cLogo,@cShows,@cOtherUrl)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ClassId", OleDbType.Integer),
					new OleDbParameter("@cParentId", OleDbType.Integer),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar)
                };
            parameters[0].Value = ClassId;
            parameters[1].Value = cParentId;
            parameters[2].Value = cOrder;
            parameters[3].Value = WebId;
            parameters[4].Value = cName;
            parameters[5].Value = cLogo;
            parameters[6].Value = cShows;
            parameters[7].Value = cOtherUrl;
            // Written through ConnStringZpAccess only. Unlike the other writes, no copy goes to
            // the backup connection.
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            
        }
        #endregion 增加用户信息方法

        #region 修改用户方法
        /// <summary>
        /// 更改用户
        /// </summary>
        public void UpdateUsers()
        {
            // Overwrites nearly every tb_Users column for each row whose MemberId matches the
            // MemberId property. UserName and MemberId themselves are not in the SET list, so they
            // stay as they were. If no row matches, nothing changes and no error is raised by this
            // code.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE tb_Users SET ");
            strSql.Append("[NickName]=@NickName,[HomePage]=@HomePage,[UserStatus]=@UserStatus,");
            strSql.Append("[TotalMarks]=@TotalMarks,[Language]=@Language,[SiteTheme]=@SiteTheme,[Email]=@Email,[WebId]=@WebId,");
            strSql.Append("[Address]=@Address,[CodeId]=@CodeId,[RegisterIp]=@RegisterIp,[AddNum]=@AddNum,");
            strSql.Append("[Qq]=@Qq,[Msn]=@Msn,[Question]=@Question,[Answer]=@Answer,[EditId]=@EditId,");
            strSql.Append("[Info]=@Info,[LastLogDate]=@LastLogDate,[LastLogIp]=@LastLogIp,[Blog]=@Blog,");
            strSql.Append("[Tel]=@Tel,[AddDate]=@AddDate,[PassValue]=@PassValue,[Password]=@Password,[GroupId]=@GroupId,[RoleId]=@RoleId,[Jibie]=@Jibie,[Works]=@Works,[ZpSur]=@ZpSur,");
            strSql.Append("[MaxNumber]=@MaxNumber,[NewsSur]=@NewsSur,[LastDate]=@LastDate,[Photo]=@Photo,[AvatarContent]=@AvatarContent,[AvatarFileName]=@AvatarFileName ");
            strSql.Append(" where MemberId=@MemberId");
            // Parameters run in the SET order, with MemberId last because its placeholder is in
            // the where clause at the end.
            OleDbParameter[] parameters = {
					new OleDbParameter("@NickName", OleDbType.VarChar),
					new OleDbParameter("@HomePage", OleDbType.VarChar),
					new OleDbParameter("@UserStatus", OleDbType.Integer),
					new OleDbParameter("@TotalMarks", OleDbType.Integer),
					new OleDbParameter("@Language", OleDbType.VarChar),
					new OleDbParameter("@SiteTheme", OleDbType.VarChar),
					new OleDbParameter("@Email", OleDbType.VarChar),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@CodeId", OleDbType.VarChar),
					new OleDbParameter("@RegisterIp", OleDbType.VarChar),
					new OleDbParameter("@AddNum", OleDbType.Integer),
					new OleDbParameter("@Qq", OleDbType.VarChar),
					new OleDbParameter("@Msn", OleDbType.VarChar),
					new OleDbParameter("@Question", OleDbType.VarChar),
					new OleDbParameter("@Answer", OleDbType.VarChar),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Info", OleDbType.VarChar),
					new OleDbParameter("@LastLogDate", OleDbType.Date),
					new OleDbParameter("@LastLogIp", OleDbType.VarChar),
					new OleDbParameter("@Blog", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@AddDate", OleDbType.Date),
					new OleDbParameter("@PassValue", OleDbType.VarChar),
					new OleDbParameter("@Password", OleDbType.VarChar),
					new OleDbParameter("@GroupId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@Jibie", OleDbType.Integer),
					new OleDbParameter("@Works", OleDbType.VarChar),
					new OleDbParameter("@ZpSur", OleDbType.VarChar),
					new OleDbParameter("@MaxNumber", OleDbType.VarChar),
					new OleDbParameter("@NewsSur", OleDbType.VarChar),
					new OleDbParameter("@LastDate", OleDbType.VarChar),
					new OleDbParameter("@Photo", OleDbType.VarBinary),
					new OleDbParameter("@AvatarContent", OleDbType.VarBinary),
					new OleDbParameter("@AvatarFileName", OleDbType.VarChar),
					new OleDbParameter("@MemberId", OleDbType.VarChar)};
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
            parameters[33].Value=Photo;
            parameters[34].Value = AvatarContent;
            parameters[35].Value = AvatarFileName;

            // Index 36 is the where clause key and must remain the final parameter.
            parameters[36].Value = MemberId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
         /// <summary>
        /// 更改用户
        /// </summary>
        public void UpdateUsersPart()
        {
            // Narrower update of tb_Users keyed by MemberId. It leaves password, group, role,
            // language, theme, register IP and avatar file name untouched, so it can run on an
            // instance where those were never loaded.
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
            OleDbParameter[] parameters = {
					new OleDbParameter("@NickName", OleDbType.VarChar),
					new OleDbParameter("@UserStatus", OleDbType.Integer),
					new OleDbParameter("@Email", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@CodeId", OleDbType.VarChar),
					new OleDbParameter("@Qq", OleDbType.VarChar),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Info", OleDbType.VarChar),
					new OleDbParameter("@LastLogDate", OleDbType.Date),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@MaxNumber", OleDbType.VarChar),
					new OleDbParameter("@LastDate", OleDbType.VarChar),
					new OleDbParameter("@Photo", OleDbType.VarBinary),
					new OleDbParameter("@AvatarContent", OleDbType.VarBinary),
					new OleDbParameter("@MemberId", OleDbType.VarChar)};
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

            // The key goes last to match the where clause position.
            parameters[14].Value = MemberId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更改用户
        /// </summary>
        public static void UpdateUsersZpSur(string ZpSur,int EntityId)
        {
            // Static, so it needs no instance: it changes only ZpSur on the tb_Users rows whose
            // EntityId matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE tb_Users SET ");
            strSql.Append("[ZpSur]=@ZpSur ");
            strSql.Append(" where EntityId=@EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ZpSur", OleDbType.VarChar),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = ZpSur;
            parameters[1].Value = EntityId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更改用户
        /// </summary>
        public void UpdateUsersName()
        {
            // Updates contact, profile and role fields on the tb_Users rows whose UserName
            // matches. It does not touch the password, status, marks or images.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE tb_Users SET ");
            strSql.Append("[NickName]=@NickName,[HomePage]=@HomePage,");
            strSql.Append("[Email]=@Email,[WebId]=@WebId,");
            strSql.Append("[Address]=@Address,[CodeId]=@CodeId,");
            strSql.Append("[Qq]=@Qq,[Msn]=@Msn,[EditId]=@EditId,");
            strSql.Append("[Info]=@Info,[LastLogDate]=@LastLogDate,[LastLogIp]=@LastLogIp,[Blog]=@Blog,");
            strSql.Append("[Tel]=@Tel,[GroupId]=@GroupId,[RoleId]=@RoleId,[Jibie]=@Jibie,[Works]=@Works ");
            strSql.Append(" where UserName=@UserName");
            OleDbParameter[] parameters = {
					new OleDbParameter("@NickName", OleDbType.VarChar),
					new OleDbParameter("@HomePage", OleDbType.VarChar),
					new OleDbParameter("@Email", OleDbType.VarChar),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@CodeId", OleDbType.VarChar),
					new OleDbParameter("@Qq", OleDbType.VarChar),
					new OleDbParameter("@Msn", OleDbType.VarChar),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Info", OleDbType.VarChar),
					new OleDbParameter("@LastLogDate", OleDbType.Date),
					new OleDbParameter("@LastLogIp", OleDbType.VarChar),
					new OleDbParameter("@Blog", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@GroupId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@Jibie", OleDbType.Integer),
					new OleDbParameter("@Works", OleDbType.VarChar),
					new OleDbParameter("@UserName", OleDbType.VarChar)};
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
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更改会员
        /// </summary>
        public void UpdateMembers()
        {
            // Rewrites the credential columns of the tb_Members row found by MemberName, including
            // MemberId. Changing MemberId here does not change the matching tb_Users row, which
            // UpdateUsers finds by MemberId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE tb_Members SET ");
            strSql.Append("[Password]=@Password,[MemberId]=@MemberId,[PasswordFormat]=@PasswordFormat,[PasswordSalt]=@PasswordSalt ");
            strSql.Append(" where MemberName=@MemberName");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Password", OleDbType.VarChar),
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@PasswordFormat", OleDbType.Integer),
					new OleDbParameter("@PasswordSalt", OleDbType.VarChar),
					new OleDbParameter("@MemberName", OleDbType.VarChar)};
            parameters[0].Value = Password;
            parameters[1].Value = MemberId;
            parameters[2].Value = PasswordFormat;
            parameters[3].Value = PasswordSalt;
            parameters[4].Value = MemberName;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更改角色
        /// </summary>
        public void UpdateRoles()
        {
            // Changes name, description and type of the tb_Roles row identified by EntityId;
            // EntityId itself stays fixed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE tb_Roles SET ");
            strSql.Append("[Name]=@Name,[Description]=@Description,[RoleType]=@RoleType ");
            strSql.Append(" where EntityId=@EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Description", OleDbType.VarChar),
					new OleDbParameter("@RoleType", OleDbType.Integer),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = Name;
            parameters[1].Value = Description;
            parameters[2].Value = RoleType;
            parameters[3].Value = EntityId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更改站点分组
        /// </summary>
        public void UpdateWebGroup()
        {
            // Rewrites every web_group column except ClassId, which only selects the row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE web_group SET ");
            strSql.Append("[cParentId]=@cParentId,[cOrder]=@cOrder,[WebId]=@WebId,[cName]=@cName,[ZpSur]=@ZpSur,[Title]=@Title,[IndexUrl]=@IndexUrl,[cOtherUrl]=@cOtherUrl ");
            strSql.Append(" where ClassId=@ClassId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cParentId", OleDbType.Integer),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@ZpSur", OleDbType.VarChar),
					new OleDbParameter("@Title", OleDbType.VarChar),
					new OleDbParameter("@IndexUrl", OleDbType.VarChar),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@ClassId", OleDbType.Integer)};
            parameters[0].Value = cParentId;
            parameters[1].Value = cOrder;
            parameters[2].Value = WebId;
            parameters[3].Value = cName;
            parameters[4].Value = ZpSur;
            parameters[5].Value = Title;
            parameters[6].Value = IndexUrl;
            parameters[7].Value = cOtherUrl;
            parameters[8].Value = ClassId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更新访问次数、积分及最后登录信息
        /// </summary>
        public void Updateaddnum()
        {
            // Per-visit update for the row with this MemberId. AddNum goes up by exactly 1 in SQL,
            // and TotalMarks is added rather than assigned. Example: stored AddNum 5 and
            // TotalMarks 120, with the TotalMarks property at 10, leaves 6 and 130. ZupuNumber and
            // LastLogIp are overwritten.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update tb_Users set ");
            strSql.Append("[AddNum]=[AddNum]+1,");
            strSql.Append("[TotalMarks]=[TotalMarks]+@TotalMarks,");
            strSql.Append("[ZupuNumber]=@ZupuNumber,");
            strSql.Append("[LastLogDate]=@LastLogDate,");
            strSql.Append("[LastLogIp]=@LastLogIp");
            strSql.Append(" where [MemberId]=@MemberId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@TotalMarks", OleDbType.Integer),
					new OleDbParameter("@ZupuNumber", OleDbType.Integer),
					new OleDbParameter("@LastLogDate", OleDbType.Date),
					new OleDbParameter("@LastLogIp", OleDbType.VarChar),
                    new OleDbParameter("@MemberId", OleDbType.VarChar)};
            parameters[0].Value = TotalMarks;
            parameters[1].Value = ZupuNumber;
            // The login time is taken from the server clock at the moment of the call; the
            // LastLogDate property plays no part.
            parameters[2].Value = DateTime.Now;
            parameters[3].Value = LastLogIp;
            parameters[4].Value = MemberId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        #endregion 修改用户方法

        #region 删除用户相关方法
        /// <summary>
        /// 删除会员
        /// </summary>
        public static void DeleteMembers(string memberId)
        {
            // Single quotes are doubled so that a quote inside the value stays part of the string
            // literal. For example, ab'c becomes ab''c, giving MemberId='ab''c'. A null argument
            // stays null, and concatenating null yields an empty string, so the SQL then compares
            // against ''.
            string safeMemberId = memberId == null ? null : memberId.Replace("'", "''");
            // The tb_Members row is listed first and the tb_Users row second; QueryTran receives
            // them in that order.
            string sql1 = "delete from tb_Members where MemberId='" + safeMemberId + "'";
            string sql2 = "delete from tb_Users where MemberId='" + safeMemberId + "'";
            List<string> sqlStringList = new List<string>();
            sqlStringList.Add(sql1);
            sqlStringList.Add(sql2);
            // Both deletes go to DBAccess.QueryTran together, then the same list runs against the
            // backup when one is configured.
            DBAccess.QueryTran(sqlStringList);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.QueryTran(sqlStringList, ConnString.Instance.ConnStringNewsAccessBak);
        }
        /// <summary>
        /// 删除用户及所有关联的信息
        /// </summary>
        public static void DeleteAllRole(int UserId)
        {
            // The int is formatted straight into the SQL text, so UserId 42 produces delete from
            // tb_Users where EntityId=42. The argument is matched against EntityId in tb_Users but
            // against UserId in the two link tables.
            string sql1 = "delete from tb_Users where EntityId=" + UserId + "";
            string sql2 = "delete from tb_UserRoles where UserId=" + UserId + "";
            string sql3 = "delete from web_UserWebs where UserId=" + UserId + "";

            // List order is the execution order handed to QueryTran: the user row, then role
            // links, then site links.
            List<string> sqlStringList = new List<string>();
            sqlStringList.Add(sql1);
            sqlStringList.Add(sql2);
            sqlStringList.Add(sql3);

            // Runs the three deletes on the primary connection and, if configured, repeats the
            // same list on the backup connection.
            DBAccess.QueryTran(sqlStringList);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.QueryTran(sqlStringList, ConnString.Instance.ConnStringNewsAccessBak);
        }
        #endregion 删除用户相关方法
        #region 用户栏目相关方法
        /// <summary>
        /// 增加用户栏目
        /// </summary>
        public void AddZpUserClass()
        {
            // Full insert into Zp_UserClass, including limits, print count and both dates. Rows
            // are later found by the (ClassId, MemberId) pair, so ExistsUserZpClass should be
            // checked first to keep that pair unique.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Zp_UserClass (");
            strSql.Append("[cName],[UserId],[RoleId],[MaxNumber],[PrintNumber],[LastDate],[gDate],[ClassId],[MemberId])");
            strSql.Append(" values (");
            strSql.Append("@cName,@UserId,@RoleId,@MaxNumber,@PrintNumber,@LastDate,@gDate,@ClassId,@MemberId)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@UserId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@MaxNumber", OleDbType.Integer),					
					new OleDbParameter("@PrintNumber", OleDbType.Integer),
					new OleDbParameter("@LastDate", OleDbType.Date),
					new OleDbParameter("@gDate", OleDbType.Date),
                    new OleDbParameter("@ClassId", OleDbType.Integer),
					new OleDbParameter("@MemberId", OleDbType.VarChar)};
            parameters[0].Value = cName;
            parameters[1].Value = UserId;
            parameters[2].Value = RoleId;
            parameters[3].Value = MaxNumber;
            parameters[4].Value = PrintNumber;
            parameters[5].Value = LastDate;
            parameters[6].Value = gDate;
            parameters[7].Value = ClassId;
            parameters[8].Value = MemberId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更改用户栏目
        /// </summary>
        public void UpdateZpUserClass()
        {
            // Rewrites the Zp_UserClass row identified by ClassId and MemberId together. Those two
            // stay fixed, while UserId and the other columns are replaced.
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
            OleDbParameter[] parameters = {
                    new OleDbParameter("@cName",OleDbType.VarChar),
                    new OleDbParameter("@UserId",OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
                    new OleDbParameter("@MaxNumber",OleDbType.Integer),
                    new OleDbParameter("@PrintNumber",OleDbType.Integer),
                    new OleDbParameter("@LastDate",OleDbType.Date),                    
                    new OleDbParameter("@gDate",OleDbType.Date),					
                    new OleDbParameter("@ClassId", OleDbType.Integer),
					new OleDbParameter("@MemberId", OleDbType.VarChar)};
            parameters[0].Value = cName;
            parameters[1].Value = UserId;
            parameters[2].Value = RoleId;
            parameters[3].Value = MaxNumber;
            parameters[4].Value = PrintNumber;
            parameters[5].Value = LastDate;
            parameters[6].Value = gDate;
            parameters[7].Value = ClassId;
            parameters[8].Value = MemberId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        /// <summary>
        /// 更改用户栏目
        /// </summary>
        public void UpdateZpUserClassPart()
        {
            // Same key as UpdateZpUserClass, but it leaves cName and UserId unchanged and updates
            // only role, limits and dates.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE Zp_UserClass SET ");
            strSql.Append("[RoleId]=@RoleId,");
            strSql.Append("[MaxNumber]=@MaxNumber,");
            strSql.Append("[PrintNumber]=@PrintNumber,");
            strSql.Append("[LastDate]=@LastDate,");
            strSql.Append("[gDate]=@gDate ");
            strSql.Append(" where [ClassId]=@ClassId and [MemberId]=@MemberId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@RoleId", OleDbType.Integer),
                    new OleDbParameter("@MaxNumber",OleDbType.Integer),
                    new OleDbParameter("@PrintNumber",OleDbType.Integer),
                    new OleDbParameter("@LastDate",OleDbType.Date),                    
                    new OleDbParameter("@gDate",OleDbType.Date),
                    new OleDbParameter("@ClassId", OleDbType.Integer),
					new OleDbParameter("@MemberId", OleDbType.VarChar)};
            parameters[0].Value = RoleId;
            parameters[1].Value = MaxNumber;
            parameters[2].Value = PrintNumber;
            parameters[3].Value = LastDate;
            parameters[4].Value = gDate;
            parameters[5].Value = ClassId;
            parameters[6].Value = MemberId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        #endregion 用户栏目相关方法

    }
}
