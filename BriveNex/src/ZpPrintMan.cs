/*
 * Carries one ZpPrint_Men row, adding ten properties to the members that Entity provides. ID is
 * the only IntType; the other nine are StringType.
 */
namespace BriveNex
{
	/// 表【ZpPrint_Men】的数据模拟实体类
	public class ZpPrintMan: Entity
	{
		/// 编号
		public IntType ID
		{
			get{return _ID;}
			set{ _ID = value;}
		}
        public StringType NameCode
		{
			get{return _NameCode;}
			set{ _NameCode = value;}
		}
        /// 字辈分类ID
        public StringType DegreeClassId
		{
			get{return _DegreeClassId;}
			set{ _DegreeClassId = value;}
		}
        public StringType ManFormal
		{
			get{return _ManFormal;}
			set{ _ManFormal = value;}
		}
		/// 文档ID
		public StringType ZpClassId
		{
			get{return _ZpClassId;}
			set{ _ZpClassId = value;}
		}
		/// 名称
		public StringType Name
		{
			get{return _Name;}
			set{ _Name = value;}
		}
		/// 父亲姓名
		public StringType FatherName
		{
			get{return _FatherName;}
			set{ _FatherName = value;}
		}
		/// 家庭姓名类型
		public StringType FamilyType
		{
			get{return _FamilyType;}
			set{ _FamilyType = value;}
		}
		/// 文档类型
		public StringType ManDoc
		{
			get{return _ManDoc;}
			set{ _ManDoc = value;}
		}
		public StringType ManMemo
		{
			get{return _ManMemo;}
			set{ _ManMemo = value;}
		}

        /// <summary>
        /// Every backing field starts as a new instance at construction, so each property can be
        /// read on a fresh object before any setter runs.
        /// </summary>
        private IntType _ID = new IntType();
        private StringType _DegreeClassId = new StringType();
		private StringType _ZpClassId = new StringType();
		private StringType _Name = new StringType();
		private StringType _FatherName = new StringType();
		private StringType _FamilyType = new StringType();
		private StringType _ManDoc = new StringType();
		private StringType _ManMemo = new StringType();
        private StringType _ManFormal = new StringType();
        private StringType _NameCode = new StringType();
		}
}
