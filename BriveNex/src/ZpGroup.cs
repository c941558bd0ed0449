/*
 * Holds one zp_Group row as properties that wrap IntType and StringType values, added to the
 * members that WebIdInfo supplies. Each property reads and writes its own private backing field.
 */
namespace BriveNex
{
    /// 表【zp_Group】的数据模拟实体类
    public class ZpGroup : WebIdInfo
	{
        public StringType ZpInfoId
        {
            get { return _ZpInfoId; }
            set { _ZpInfoId = value; }
        }
        /// GroupId
		public IntType ForGroupId
		{
			get{return this._ForGroupId;}
			set{ this._ForGroupId = value;}
		}
		/// 角色ID
		public IntType RoleId
		{
			get{return _RoleId;}
			set{ _RoleId = value;}
		}
		/// 文章属性
		public IntType Property
		{
			get{return _Property;}
			set{ _Property = value;}
		}
		/// 总评价
		public IntType TotalMarks
		{
			get{return _TotalMarks;}
			set{ _TotalMarks = value;}
		}
		/// 点击
		public IntType Hits
		{
			get{return _Hits;}
			set{ _Hits = value;}
		}
        /// <summary>
        /// ZpgIntA to ZpgIntC, together with ZpgStrA and ZpgStrB, get no fixed meaning here; the
        /// class only stores whatever callers put in them.
        /// </summary>
        public IntType ZpgIntA
		{
            get { return _ZpgIntA; }
            set { _ZpgIntA = value; }
		}
        public IntType ZpgIntB
		{
            get { return _ZpgIntB; }
            set { _ZpgIntB = value; }
		}
        public IntType ZpgIntC
        {
            get { return _ZpgIntC; }
            set { _ZpgIntC = value; }
        }

		public StringType gNameCode
		{
			get{return _gNameCode;}
			set{ _gNameCode = value;}
		}
		public StringType GroupMemo
		{
			get{return _GroupMemo;}
			set{ _GroupMemo = value;}
		}
		public StringType ZpgStrA
		{
			get{return _ZpgStrA;}
			set{ _ZpgStrA = value;}
		}
        public StringType ZpgStrB
        {
            get { return _ZpgStrB; }
            set { _ZpgStrB = value; }
        }
        /// <summary>
        /// Every backing field is created with new when a ZpGroup is constructed, so each property
        /// can be read before any caller sets it; a setter replaces the field with the value passed
        /// in.
        /// </summary>
        private IntType _ForGroupId = new IntType();
		private IntType _RoleId = new IntType();
		private IntType _Property = new IntType();
		private IntType _TotalMarks = new IntType();
		private IntType _Hits = new IntType();
        private IntType _ZpgIntA = new IntType();
        private IntType _ZpgIntB = new IntType();
        private IntType _ZpgIntC = new IntType();
        /// <summary>
        /// ZpInfoId and gNameCode are StringType while the ids above are IntType, so code that
        /// copies between them and an int-based row converts types itself.
        /// </summary>
        private StringType _ZpInfoId = new StringType();		
		private StringType _gNameCode = new StringType();
		private StringType _GroupMemo = new StringType();
		private StringType _ZpgStrA = new StringType();
        private StringType _ZpgStrB = new StringType();
	}
}
