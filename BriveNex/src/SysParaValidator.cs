using System.Web;
namespace BriveNex
{
	#region 枚举定义

	/// <summary>
	/// 义件ID
	/// </summary>
	public enum EnumFileClassId
	{
		/// <summary>
		/// Flash文件，文件名后缀：.SWF
		/// </summary>
		Flash = 0x01,
        /// <summary>
        /// KFA文件，文件名后缀：.KFA
        /// </summary>
		KFA = 0x02,
        /// <summary>
        /// PDF文件，文件名后缀：.PDF
        /// </summary>
		PDF = 0x04,
        /// <summary>
        /// PGV文件，文件名后缀：.PGV
        /// </summary>
		PGV = 0x08,
        /// <summary>
        /// Wps文件，文件名后缀：.WPS
        /// </summary>
		Wps = 0x10,
        /// <summary>
        /// 文本文件，文件名后缀：.TXT
        /// </summary>
		Txt = 0x20,
        /// <summary>
        /// 报表文件，文件名后缀：.XLS
        /// </summary>
		Execl = 0x40,
        /// <summary>
        /// JPG图片文件，文件名后缀：.JPG
        /// </summary>
		Jpg = 0x80
	}
	/// <summary>
	/// 访问系统字符串参数
	/// </summary>
	public enum EnumConnectionString
	{
		/// <summary>
		///  [数据库.ConnectionString]NewsConnString;访问系统新闻数据库
		/// </summary>
		NewsConnString=1,
		/// <summary>
		/// [数据库.ConnectionString]ZpConnString;访问系统族谱数据库
		/// </summary>
		ZpConnString=2,
		/// <summary>
		/// [数据库.ConnectionString]OnlineConnString;访问系统在线数据库
		/// </summary>
		OnlineConnString=3,
		/// <summary>
		/// [数据库.ConnectionString]NewsBakConnString;访问新闻备份数据库
		/// </summary>
		NewsBakConnString=4,
		/// <summary>
		/// [数据库.ConnectionString]ZpBakConnString;访问族谱备份数据库
		/// </summary>
		ZpBakConnString=5,
		/// <summary>
		/// [数据库.ConnectionString]UpDateConnString;访问公用数据库
		/// </summary>
		UpDateConnString=6,
		/// <summary>
		/// [数据库.ConnectionString]BtoBConnString;访问商业新闻数据库
		/// </summary>
		BtoBConnString=7,
		/// <summary>
		/// [数据库.ConnectionString]BtoBBakConnString;访问商业新闻备份数据库
		/// </summary>
		BtoBBakConnString=8,
		/// <summary>
		/// [数据库.ConnectionString]PrintConnString;访问打印内存(临时)数据库
		/// </summary>
		PrintConnString=9,
        /// <summary>
		/// [数据库.ConnectionString]KfaZpImgConnString;从KFA中的一个族谱访问该族谱的图库
		/// </summary>
		KfaZpImgConnString=10,
        /// <summary>
        /// [Local数据库.ConnectionString]LocalNewsBakConnString;访问新闻备份数据库
        /// </summary>
        LocalNewsBakConnString=11,
        /// <summary>
        /// [Local数据库.ConnectionString]ZpBakConnString;访问族谱备份数据库
        /// </summary>
        LocalZupuBakConnString = 12,
        /// <summary>
        /// [Local数据库.ConnectionString]UpDateConnString;访问公用数据库
        /// </summary>
        LocalImgBakConnString = 13,
    }
	/// <summary>
	/// 用户权限位
	/// </summary>
	public enum EnumPermissions:int
	{
		/// <summary>
		/// 匿名用户权限:<b>0</b>
		/// </summary>
		Anonymous = 0,
		/// <summary>
		/// 投稿 A类:<b>1</b>
		/// </summary>
		MemberA = 1,
        /// <summary>
		/// 甲级会员 B类:<b>2</b>
		/// </summary>
		MemberB = 2,
		/// <summary>权限位:<b>4</b></summary>
		MemberC = 4,
		/// <summary>权限位:<b>8,</b></summary>
		MemberD = 8,
        /// <summary>可使用族系图:<b>16</b></summary>
		Pedigree=16,

        /// <summary>程序管理员:<b>32</b></summary>
        Administrator=32,
        /// <summary>可使用印发(A)，注：机构或联合会拥有为Printa:<b>64</b></summary>
        PrintA=64,
        /// <summary>可使用印发(B)，注：机构提请审查成员专用为Printb:<b>128</b></summary>
        PrintB=128,
        /// <summary>可使用印发(C)，注：在线个人会员为Printc:<b>256</b></summary>
        PrintC = 256
        
	}
	/// <summary>
	/// 打印类型
	/// </summary>
	public enum EnumPrintType
	{
		/// <summary>空白纸</summary>
		Blank=0,
		/// <summary>登记二维表式</summary>
		Man=1,
		/// <summary>族谱简编类</summary>
		Catalog=2,
		/// <summary>族谱正文类</summary>
		Word=3,
		/// <summary>族望通展类</summary>
		Genera=4,
        /// <summary>族系图类</summary>
        Pedigree = 5,
        /// <summary>谱牒首页</summary>
        IndexCode = 6
	}
	/// <summary>
	/// 族谱部分类型
	/// </summary>
	public enum EnumPartType
	{
		/// <summary>第0部分</summary>
		No0=0,
		/// <summary>第1部分</summary>
		No1=1,
		/// <summary>第2部分</summary>
		No2=2,
		/// <summary>第3部分</summary>
		No3=3,
		/// <summary>第4部分</summary>
		No4=4,
		/// <summary>第5部分</summary>
		No5=5,
		/// <summary>第6部分</summary>
		No6=6,
		/// <summary>第7部分</summary>
		No7=7
	}
	/// <summary>
	/// 用户角色
	/// </summary>
	public enum EnumUserStatus
	{
		/// <summary>
		/// Normal to ActProvince run from 1 to 10 in sequence, so they are single choices, not
		/// bits: Member (3) equals Normal | Locked. No member is 0, so an unset value matches none
		/// of them.
		/// </summary>
		Normal=0x0001,
		Locked=0x0002,
		Member=0x0003,
		Transaction=0x0004,
		Invite=0x0005,
		ZpUser=0x0006,
		Unit=0x0007,
		ActCounty=0x0008,
		ActCity=0x0009,
		/// <summary>
		/// Written in decimal; 10 is 0x000A and continues the sequence, whereas 0x0010 would equal
		/// NoAudit.
		/// </summary>
		ActProvince=10,

		/// <summary>
		/// As 16 and 32 these sit above every role value, so OR-ing one onto a role keeps the role
		/// in the low four bits: Member | NoAudit is 0x13.
		/// </summary>
		NoAudit=0x0010,
		Hidden=0x0020
	}
	/// <summary>
	/// 启动自动刷新
	/// </summary>
	public enum EnumAutoRefresh
	{
		/// <summary>
		/// Myfamil (3) equals All | D3, so these values cannot be combined as flags.
		/// </summary>
		All=0x0001,
		D3=0x0002,
		Myfamil=0x0003
	}
	/// <summary>
	/// 换行
	/// </summary>
	public enum EnumBr
	{
		NoBr=0,
		BrFont=1,
		Br=2
	}
	/// <summary>
	/// 图片有无空行
	/// </summary>
	public enum EnumColumnLine
	{
		/// <summary>
		/// Numbering starts at 1, so the default value 0 matches no member.
		/// </summary>
		NoLine=1,
		OneColumnLine=2,
		RecordLine=3
	}
	/// <summary>
	/// 图片的位置
	/// </summary>
	public enum EnumPosition
	{
		/// <summary>在文本之中</summary>
		Relative=1,
		/// <summary>在文本之上</summary>
		Absolute=2,
		/// <summary>在文本上面</summary>
		ImgAbove=3
	}
	/// <summary>
	/// 图片对齐方式
	/// </summary>
	public enum EnumAlign
	{
		/// <summary>
		/// Default is 0, so an unset field of this type reads as Default. Center (3) equals Left |
		/// Right, so the values are single choices.
		/// </summary>
		Default=0x0,
		Left=0x0001,
		Right=0x0002,
		Center=0x0003,
		Justify=0x0004,
		RightToLift=0x0005
	}
	/// <summary>
	/// 是否转换公共用字符为空符号
	/// </summary>
	public enum EnumSymbolToNull
	{
		NoSymbol=0,
		SymbolToNull=1,
		NoNull=2,
	}
	/// <summary>
	/// 简繁体转换输出
	/// </summary>
	public enum EnumJSFont
	{
		/// <summary>
		/// NoJS is 0 and thus the value an unset field holds.
		/// </summary>
		NoJS=0,
		JToS=1,
		SToJ=2,
		JSAoto=3
	}
	/// <summary>
	/// 区分是否打印布尔
	/// </summary>
	public enum EnumTreePrintBool
	{
		No=0,
		Yes=1
	}
	#endregion

	/// <summary>
	/// 数据验证器接口
	/// </summary>
	public interface IDataValidator
	{
		/// <summary>
		/// Takes any object, so each implementation decides how null or an unconvertible value is
		/// handled.
		/// </summary>
		bool Validate(object parameter);
	}
}
