/*
 * Defines the in-memory record types for member and class data, plus a date check. Entity gives
 * every record an id, a web id, an editor id, an edit time and an extended-attribute bag, and
 * calls the overridable Initialize from its constructor. Each of these starts as a created object,
 * so a getter never begins as null. WebIdInfo derives from Entity, hides EditId and gDate with its
 * own fields, and adds member and operator details. ZpUserClass builds on WebIdInfo with role,
 * class, quota and page settings. NullableDateTimeValidator stands alone and accepts only
 * convertible dates from 1753-01-01 on.
 */
using System;
using System.Data.SqlClient;

namespace BriveNex
{
	/// <summary>
	/// Entity 的摘要说明。
	/// </summary>
	public class Entity
	{
		public Entity()
		{
            // Initialize is virtual and runs from the base constructor, so an override runs before
            // the derived class's own constructor body. The derived field initializers have
            // already run by then, because C# runs them before the base constructor call.
            this.Initialize();
		}

		/// <summary>
		/// Each field starts as a fresh wrapper instance rather than null, so a new object can be
		/// read without null checks. A setter can still replace the wrapper, including with null.
		/// </summary>
		private BriveNex.IntType entityId=new BriveNex.IntType();
		private BriveNex.ExtendedAttributes extendedAttributes = new BriveNex.ExtendedAttributes();

		public BriveNex.IntType EntityId
		{
			get{ return entityId; }
			set{ entityId = value; }
		}

		/// <summary>
		/// There is no setter. Callers change the attribute bag through the returned instance and
		/// can never swap it for another.
		/// </summary>
		public BriveNex.ExtendedAttributes ExtendedAttributes
		{
			get{return extendedAttributes;}
		}


        /// <summary>
        /// 公司标识 
        /// </summary>
        private IntType webId = new IntType();

        /// <summary>
        /// 公司标识 
        /// </summary>
        public IntType WebId
        {
            get { return webId; }
            set { webId = value; }
        }


        private IntType _EditId = new IntType();
        private DateTimeType _gDate = new DateTimeType();

        /// <summary>
        /// 编辑人id
        /// </summary>
        public IntType EditId
        {
            get { return _EditId; }
            set { _EditId = value; }
        }
        /// <summary>
        /// 编辑时间yyyy-MM-dd HH:mm:ss
        /// </summary>
        public DateTimeType gDate
        {
            get { return _gDate; }
            set { _gDate = value; }
        }
        /// <summary>
        /// Empty hook, called once from the constructor. Entity, WebIdInfo and ZpUserClass add
        /// nothing to it.
        /// </summary>
        public virtual void Initialize()
        {



        }


    }

	/// <summary>
	/// WebIdInfo 的摘要说明。
	/// </summary>
	public class WebIdInfo :BriveNex.Entity
	{
        /// <summary>
        /// The Entity constructor, and with it Initialize, has already run when this body starts.
        /// </summary>
        public WebIdInfo()
        {


        }
        /// <summary>
        /// These fields back the EditId and gDate declared with new below, which hide Entity's
        /// versions. A value set through a WebIdInfo reference is not seen when the same object is
        /// read as an Entity, and the reverse also holds.
        /// </summary>
        private IntType _EditId = new IntType();
        private DateTimeType _gDate = new DateTimeType();
        private StringType _MemberId = new StringType();
        //操作记录
        private StringType _gMemberId = new StringType();

        private StringType _gIp = new StringType();

        /// <summary>
        /// 编辑人id
        /// </summary>
        new public IntType EditId
        {
            get { return _EditId; }
            set { _EditId = value; }
        }
        /// <summary>
        /// 编辑时间yyyy-MM-dd HH:mm:ss
        /// </summary>
        new public DateTimeType gDate
        {
            get { return _gDate; }
            set { _gDate = value; }
        }
        /// <summary>
        /// I会员账号
        /// </summary>
        public StringType MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }
        /// <summary>
        /// 操作人会员账号
        /// </summary>
        public StringType gMemberId
        {
            get { return _gMemberId; }
            set { _gMemberId = value; }
        }
        /// <summary>
        /// 操作者Ip
        /// </summary>
        public StringType gIp
        {
            get { return _gIp; }
            set { _gIp = value; }
        }
	}


    /// <summary>
    /// ZpUserClass   	///
    /// </summary>
    public class ZpUserClass : WebIdInfo
    {
        /// <summary>
        /// Adds no behaviour beyond the chain of base constructors. Every property below gets a
        /// created wrapper, so a new instance holds empty wrappers rather than nulls.
        /// </summary>
        public ZpUserClass()
        { }



        #region 属性
        /// <summary>
        /// 1  Id
        /// </summary>
        private IntType _UserId = new IntType();
        public IntType UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// 3  角色Id
        /// </summary>
        private IntType _RoleId = new IntType();
        public IntType RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        /// <summary>
        /// 4  栏目Id（大类）首次注册栏目
        /// </summary>
        private IntType _ClassId = new IntType();
        public IntType ClassId
        {
            get { return _ClassId; }
            set { _ClassId = value; }
        }
        /// <summary>
        /// 6  最大上传数量
        /// </summary>
        private IntType _MaxNumber = new IntType();
        public IntType MaxNumber
        {
            get { return _MaxNumber; }
            set { _MaxNumber = value; }
        }
        /// <summary>
        /// 7  打印份数
        /// </summary>
        private IntType _PrintNumber = new IntType();
        public IntType PrintNumber
        {
            get { return _PrintNumber; }
            set { _PrintNumber = value; }
        }
        /// <summary>
        /// 8  ZpuIntA
        /// </summary>
        private IntType _ZpuIntA = new IntType();
        public IntType ZpuIntA
        {
            get { return _ZpuIntA; }
            set { _ZpuIntA = value; }
        }
        /// <summary>
        /// 9  ZpuIntB
        /// </summary>
        private IntType _ZpuIntB = new IntType();
        public IntType ZpuIntB
        {
            get { return _ZpuIntB; }
            set { _ZpuIntB = value; }
        }
        /// <summary>
        /// 15  ZpRegInfo用户注销信息，需注销理由
        /// </summary>
        private StringType _RegInfo = new StringType();
        public StringType RegInfo
        {
            get { return _RegInfo; }
            set { _RegInfo = value; }
        }
        /// <summary>
        /// 16  ZpAuditInfo审核信息
        /// </summary>
        private StringType _AuditInfo = new StringType();
        public StringType AuditInfo
        {
            get { return _AuditInfo; }
            set { _AuditInfo = value; }
        }
        /// <summary>
        /// 17  ZpuStrA主页面              不能为空
        /// </summary>
        private StringType _ZpuStrA = new StringType();
        public StringType ZpuStrA
        {
            get { return _ZpuStrA; }
            set { _ZpuStrA = value; }
        }
        /// <summary>
        /// 18  ZpuStrB导航菜单第一主菜单
        /// </summary>
        private StringType _ZpuStrB = new StringType();
        public StringType ZpuStrB
        {
            get { return _ZpuStrB; }
            set { _ZpuStrB = value; }
        }
        /// <summary>
        /// 19  ZpuStrC导航菜单领取角色图文教程页面
        /// </summary>
        private StringType _ZpuStrC = new StringType();
        public StringType ZpuStrC
        {
            get { return _ZpuStrC; }
            set { _ZpuStrC = value; }
        }
        /// <summary>
        /// 20  最后编辑时间
        /// </summary>
        private DateTimeType _LastDate = new DateTimeType();
        public DateTimeType LastDate
        {
            get { return _LastDate; }
            set { _LastDate = value; }
        }
        #endregion
    }
   
   
    #region 自定义
    /// <summary>
    /// NullableDateTimeValidator 的摘要说明。
    /// </summary>
    public class NullableDateTimeValidator : BriveNex.IDataValidator
    {
        public bool Validate(object parameter)
        {
            // A null parameter is rejected before any conversion, so a missing value never counts
            // as valid even though the target type is nullable.
            if (parameter == null)
                return false;

            try
            {
                DateTime? value = BriveNex.Globals.ConvertType<DateTime?>(parameter);
                // Rejects a null conversion result and any date before 1753-01-01, the lowest
                // value SQL Server's datetime type stores. For example, 1752-12-31 gives false and
                // 1753-01-01 00:00 gives true.
                return value.HasValue && value >= DateTime.Parse("1753-01-01");
            }
            catch
            {
                // Any exception from the conversion or the parse counts as invalid and does not
                // reach the caller.
                return false;
            }
        }
    }
    #endregion
}
