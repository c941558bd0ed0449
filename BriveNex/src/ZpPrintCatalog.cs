/*
 * Carries one ZpPrint_Catalog row as seven properties, each reading and writing an IntType or
 * StringType backing field. Unlike ZpGroup and ZpPrintMan, it derives from no base class.
 */
namespace BriveNex
{
	/// 表【ZpPrint_Catalog】的数据模拟实体类
	public class ZpPrintCatalog
	{
        /// <summary>
        /// Held as an IntType rather than a bool, so this class does not limit which values it may
        /// hold.
        /// </summary>
        public IntType Is2Catalog
        {
            get { return _Is2Catalog; }
            set { _Is2Catalog = value; }
        }
        public StringType Author
        {
            get { return _Author; }
            set { _Author = value; }
        }
        public IntType CssClass
        {
            get { return _CssClass; }
            set { _CssClass = value; }
        }
        public IntType Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public StringType Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public StringType PageCode
        {
            get { return _PageCode; }
            set { _PageCode = value; }
        }
        public IntType cOrder
        {
            get { return _cOrder; }
            set { _cOrder = value; }
        }
        /// <summary>
        /// All fields are created with new at construction, so every property can be read on a
        /// fresh instance before it is set.
        /// </summary>
        private IntType _Id = new IntType();
        private StringType _Name = new StringType();
        private StringType _PageCode = new StringType();
        private IntType _cOrder = new IntType();
        private StringType _Author = new StringType();
        private IntType _CssClass = new IntType();
        private IntType _Is2Catalog = new IntType();
        
	}
}
