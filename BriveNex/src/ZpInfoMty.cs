/*
 * Data holder built on WebIdInfo with fourteen fields: eleven StringType, two IntType and one
 * DateTimeType. Every property passes straight through to its private backing field with no
 * validation or change notification, so any assigned value is stored as given.
 */
namespace BriveNex
{
	/// <summary>
	/// 注册投稿参与祭祖投票获取信息
	/// </summary>
	public class ZpInfoMty:WebIdInfo
	{
		///<summary>序号主健</summary>
		public StringType ZpInfoId
		{
			// Setting replaces the wrapper created at declaration, and no check is made on the
			// incoming value.
			get{return _ZpInfoId;}
			set{ _ZpInfoId=value;}
		}
		///<summary>是否帮助最多投票填写</summary>
		public IntType Sfbfzs
		{
			get{return _Sfbfzs;}
			set{ _Sfbfzs=value;}
		}
		///<summary>拜祭次数</summary>
		public IntType Cs
		{
			get{return _Cs;}
			set{ _Cs=value;}
		}
		///<summary>备注</summary>
		public StringType Bz
		{
			get{return _Bz;}
			set{ _Bz=value;}
		}
		///<summary>流水</summary>
		public StringType Ly
		{
			get{return _Ly;}
			set{ _Ly=value;}
		}
		///<summary>授职</summary>
		public StringType Sjz
		{
			get{return _Sjz;}
			set{ _Sjz=value;}
		}
		///<summary>是否捐职</summary>
		public StringType Sfjz
		{
			get{return _Sfjz;}
			set{ _Sfjz=value;}
		}
		///<summary>授奖单位</summary>
		public StringType Sjjg
		{
			get{return _Sjjg;}
			set{ _Sjjg=value;}
		}
		///<summary>挂号科系</summary>
		public StringType Kb
		{
			get{return _Kb;}
			set{ _Kb=value;}
		}
		///<summary>挂号工号</summary>
		public StringType Gh
		{
			get{return _Gh;}
			set{ _Gh=value;}
		}
		///<summary>车号</summary>
		public StringType Ch
		{
			get{return _Ch;}
			set{ _Ch=value;}
		}
		///<summary>拜祭联系人</summary>
		public StringType Jzlxr
		{
			get{return _Jzlxr;}
			set{ _Jzlxr=value;}
		}
		///<summary>拜祭联系方式</summary>
		public StringType Jzlxfs
		{
			get{return _Jzlxfs;}
			set{ _Jzlxfs=value;}
		}
		///<summary>拜祭时间</summary>
		public DateTimeType Jzsj
		{
			// This is the only date-valued field, and like the others it starts from a
			// default-constructed wrapper rather than any current time.
			get{return _Jzsj;}
			set{ _Jzsj=value;}
		}
		#region 控制台用户的字段
        /// <summary>
        /// Each backing field is created inline at declaration, so a new instance answers every
        /// getter with a default wrapper before any setter runs.
        /// </summary>
        IntType _Sfbfzs=new IntType();
		IntType _Cs=new IntType();
		StringType _ZpInfoId=new StringType();
		StringType _Bz=new StringType();
		StringType _Ly=new StringType();
		StringType _Sjz=new StringType();
		StringType _Sfjz=new StringType();
		StringType _Sjjg=new StringType();
		StringType _Kb=new StringType();
		StringType _Gh=new StringType();
		StringType _Ch=new StringType();
	    StringType _Jzlxr=new StringType();
	    StringType _Jzlxfs=new StringType();
	    DateTimeType _Jzsj=new DateTimeType();
		#endregion
	}
}
