using System.Data.SqlClient;

namespace BriveNex
{
	/// <summary>
	/// 
	/// 说明: 责任编辑：职派版式组
	/// </summary>
	public class ZpPrintGroup:Entity
	{
		/// <summary>
        /// (xInt) 
		/// </summary>
		public IntType ClassId
		{
			// Setters here and in every property below store whatever is given, null included,
			// replacing the instance created at construction; no range or sign check is made.
			get{return _ClassId;}
			set{_ClassId=value;}
		}

		/// <summary>
        /// (Int) 显示标志
		/// </summary>
		public IntType cShows
		{
			// The tag in each summary, such as (Int), (xInt) or (nChar), names a SQL Server column
			// type; nothing in this class converts or checks against it.
			get{return _cShows;}
			set{_cShows=value;}
		}
        /// <summary>
		/// (xInt) 
        /// </summary>
        public IntType ZpClassId
        {
            get { return _ZpClassId; }
            set { _ZpClassId = value; }
        }

        /// <summary>
		/// (xInt) 
        /// </summary>
        public IntType DocClassId
        {
            get { return _DocClassId; }
            set { _DocClassId = value; }
        }

		/// <summary>
        /// (Int) 所有专辑
		/// </summary>
		public IntType IsAllClass
		{
			get{return _IsAllClass;}
			set{_IsAllClass=value;}
		}
        /// <summary>
        /// (Int) 归类运算方式
        /// </summary>
        public IntType IsSummary
        {
            get { return _IsSummary; }
            set { _IsSummary = value; }
        }
		/// <summary>
        /// (Int) 各部版是否相同
		/// </summary>
		public IntType IsDifferent
		{
			get{return _IsDifferent;}
			set{_IsDifferent=value;}
		}
		/// <summary>
        /// (Int) 输出方式
		/// </summary>
		public IntType PrintType
		{
			get{return _PrintType;}
			set{_PrintType=value;}
		}

		/// <summary>
        /// (Int) 打印边框
		/// </summary>
		public IntType PrintFrame
		{
			get{return _PrintFrame;}
			set{_PrintFrame=value;}
		}

		/// <summary>
        /// (Int) 核心
		/// </summary>
		public IntType PrintCoreMode
		{
			get{return _PrintCoreMode;}
			set{_PrintCoreMode=value;}
		}
		/// <summary>
        /// (Int) 版面数
		/// </summary>
		public IntType PageNumber
		{
			// PageNumber, ChinaNumber and EmptyPageNumber are held as given; this class does not
			// relate them to each other or keep them positive.
			get{return _PageNumber;}
			set{_PageNumber=value;}
		}
		/// <summary>
        /// (Int) 版次数
		/// </summary>
		public IntType ChinaNumber
		{
			get{return _ChinaNumber;}
			set{_ChinaNumber=value;}
		}

		/// <summary>
        /// (Int) 报头右外码
		/// </summary>
		public IntType IsNPage
		{
			get{return _IsNPage;}
			set{_IsNPage=value;}
		}

		/// <summary>
        /// (Int) 报尾居中码
		/// </summary>
		public IntType IsCPage
		{
			get{return _IsCPage;}
			set{_IsCPage=value;}
		}

		/// <summary>
        /// (Int) 单数起始页数
		/// </summary>
		public IntType IsStartPageOdd
		{
			get{return _IsStartPageOdd;}
			set{_IsStartPageOdd=value;}
		}

		/// <summary>
        /// (Int) 插入空白
		/// </summary>
		public IntType IsEmptyPageBox
		{
			get{return _IsEmptyPageBox;}
			set{_IsEmptyPageBox=value;}
		}
		/// <summary>
        /// (Int) 空白页数
		/// </summary>
		public IntType EmptyPageNumber
		{
			get{return _EmptyPageNumber;}
			set{_EmptyPageNumber=value;}
		}
		/// <summary>
        /// (xInt) 
		/// </summary>
		public IntType IsDoubleBar
		{
			get{return _IsDoubleBar;}
			set{_IsDoubleBar=value;}
		}
		/// <summary>
        /// (Int) 横线宽度
		/// </summary>
		public IntType DoubleBarWidth
		{
			get{return _DoubleBarWidth;}
			set{_DoubleBarWidth=value;}
		}
		/// <summary>
        /// (Int) 是否支部
		/// </summary>
		public IntType BranchType
		{
			get{return _BranchType;}
			set{_BranchType=value;}
		}

		/// <summary>
        /// (Int) A级序数字
		/// </summary>
		public IntType EraNumberA
		{
			// Levels A, B and C each keep a matching number, number type, text and last-text value
			// in parallel fields; changing one level never touches the other two.
			get{return _EraNumberA;}
			set{_EraNumberA=value;}
		}

		/// <summary>
        /// (Int) A级序数字类型
		/// </summary>
		public IntType EraNumberTypeA
		{
			get{return _EraNumberTypeA;}
			set{_EraNumberTypeA=value;}
		}

		/// <summary>
        /// (Int) B级序数字
		/// </summary>
		public IntType EraNumberB
		{
			get{return _EraNumberB;}
			set{_EraNumberB=value;}
		}

		/// <summary>
        /// (Int) B级序数字类型
		/// </summary>
		public IntType EraNumberTypeB
		{
			get{return _EraNumberTypeB;}
			set{_EraNumberTypeB=value;}
		}

		/// <summary>
        /// (Int) C级序数字
		/// </summary>
		public IntType EraNumberC
		{
			get{return _EraNumberC;}
			set{_EraNumberC=value;}
		}

		/// <summary>
        /// (Int) C级序数字类型
		/// </summary>
		public IntType EraNumberTypeC
		{
			get{return _EraNumberTypeC;}
			set{_EraNumberTypeC=value;}
		}
		/// <summary>
        /// (Int)
		/// </summary>
		public IntType IntA
		{
			get{return _IntA;}
			set{_IntA=value;}
		}
		/// <summary>
        /// (Int)
		/// </summary>
		public IntType IntB
		{
			get{return _IntB;}
			set{_IntB=value;}
		}
		/// <summary>
        /// (Int)
		/// </summary>
		public IntType IntC
		{
			get{return _IntC;}
			set{_IntC=value;}
		}
		/// <summary>
        /// (Int)
		/// </summary>
		public IntType IntD
		{
			get{return _IntD;}
			set{_IntD=value;}
		}
		/// <summary>
        /// (Int)
		/// </summary>
		public IntType IntE
		{
			get{return _IntE;}
			set{_IntE=value;}
		}

		/// <summary>
        /// (Int) 梓行样式
		/// </summary>
		public IntType EraStyle
		{
			get{return _EraStyle;}
			set{_EraStyle=value;}
		}

		/// <summary>
        /// (nvarChar) 唯一标识,自定义方式
		/// </summary>
		public StringType Id
		{
			// Uniqueness of Id is not enforced here; two entities may hold the same value.
			get{return _Id;}
			set{_Id=value;}
		}
        /// <summary>
		/// (char) 
        /// </summary>
        public StringType cName
        {
            get { return _cName; }
            set { _cName = value; }
        }
		/// <summary>
        /// (nChar) 版头A
		/// </summary>
		public StringType HeaderA
		{
			get{return _HeaderA;}
			set{_HeaderA=value;}
		}
		/// <summary>
        /// (nChar) 版头B
		/// </summary>
		public StringType HeaderB
		{
			get{return _HeaderB;}
			set{_HeaderB=value;}
		}
		/// <summary>
        /// (nChar) 期
		/// </summary>
		public StringType Volume
		{
			get{return _Volume;}
			set{_Volume=value;}
		}
		/// <summary>
        /// (nChar) 支部名称
		/// </summary>
		public StringType Branch
		{
			get{return _Branch;}
			set{_Branch=value;}
		}
		/// <summary>
        /// (nChar) A级
		/// </summary>
		public StringType EraA
		{
			get{return _EraA;}
			set{_EraA=value;}
		}
		/// <summary>
        /// (char) A级末尾字
		/// </summary>
		public StringType EraLastTextA
		{
			get{return _EraLastTextA;}
			set{_EraLastTextA=value;}
		}

		/// <summary>
        /// (nChar) B级
		/// </summary>
		public StringType EraB
		{
			get{return _EraB;}
			set{_EraB=value;}
		}
		/// <summary>
        /// (char) B级末尾字
		/// </summary>
		public StringType EraLastTextB
		{
			get{return _EraLastTextB;}
			set{_EraLastTextB=value;}
		}

		/// <summary>
        /// (nChar) C级
		/// </summary>
		public StringType EraC
		{
			get{return _EraC;}
			set{_EraC=value;}
		}
		/// <summary>
        /// (char) C级末尾字
		/// </summary>
		public StringType EraLastTextC
		{
			get{return _EraLastTextC;}
			set{_EraLastTextC=value;}
		}
		/// <summary>
        /// (varChar)
		/// </summary>
		public StringType StrA
		{
			get{return _StrA;}
			set{_StrA=value;}
		}
		/// <summary>
        /// (varChar)
		/// </summary>
		public StringType StrB
		{
			get{return _StrB;}
			set{_StrB=value;}
		}
		/// <summary>
        /// (varChar)
		/// </summary>
		public StringType StrC
		{
			get{return _StrC;}
			set{_StrC=value;}
		}
		/// <summary>
        /// (nChar) 标题
		/// </summary>
		public StringType Title
		{
			get{return _Title;}
			set{_Title=value;}
		}
		/// <summary>
        /// (nvarChar) 
		/// </summary>
		public StringType DocId
		{
			get{return _DocId;}
			set{_DocId=value;}
		}

		#region 私有变量对象
		/// <summary>
		/// Every backing field is created when the entity is constructed, so a new entity exposes a
		/// default-constructed value for each property instead of an unset field.
		/// </summary>
		private IntType _ClassId = new IntType();
		private IntType _cShows = new IntType();
		private IntType _ZpClassId = new IntType();
		private IntType _DocClassId = new IntType();
		private IntType _IsAllClass = new IntType();
		private IntType _IsDifferent = new IntType();
		private IntType _PrintType = new IntType();
		private IntType _PrintFrame = new IntType();
		private IntType _PrintCoreMode = new IntType();
		private IntType _PageNumber = new IntType();
		private IntType _ChinaNumber = new IntType();
		private IntType _IsNPage = new IntType();
		private IntType _IsCPage = new IntType();
		private IntType _IsStartPageOdd = new IntType();
		private IntType _IsEmptyPageBox = new IntType();
		private IntType _EmptyPageNumber = new IntType();
		private IntType _IsDoubleBar = new IntType();
		private IntType _DoubleBarWidth = new IntType();
		private IntType _BranchType= new IntType();
		private IntType _EraNumberA = new IntType();
		private IntType _EraNumberTypeA = new IntType();
		private IntType _EraNumberB = new IntType();
		private IntType _EraNumberTypeB = new IntType();
		private IntType _EraNumberC = new IntType();
		private IntType _EraNumberTypeC = new IntType();
		private IntType _IntA = new IntType();
		private IntType _IntB = new IntType();
		private IntType _IntC = new IntType();
		private IntType _IntD = new IntType();
		private IntType _IntE = new IntType();
		private IntType _EraStyle = new IntType();
		private StringType _Id = new StringType();
		private StringType _cName = new StringType();
		private StringType _HeaderA = new StringType();
		private StringType _HeaderB = new StringType();
		private StringType _Volume = new StringType();
		private StringType _Branch = new StringType();
		private StringType _EraA = new StringType();
		private StringType _EraLastTextA = new StringType();
		private StringType _EraB = new StringType();
		private StringType _EraLastTextB = new StringType();
		private StringType _EraC = new StringType();
		private StringType _EraLastTextC = new StringType();
		private StringType _StrA = new StringType();
		private StringType _StrB = new StringType();
		private StringType _StrC = new StringType();
		private StringType _Title = new StringType();
		private StringType _DocId = new StringType();
        /// <summary>
        /// _IsSummary is declared apart from the other integer fields; field order has no effect on
        /// behavior.
        /// </summary>
        private IntType _IsSummary = new IntType();
		#endregion
	}
}
