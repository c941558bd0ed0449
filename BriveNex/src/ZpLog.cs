/*
 * Extends WebIdInfo with three stored values: ZpClassId as IntType and NameCode and Content as
 * StringType. Each is a plain get/set property over a field that starts as a new wrapper, so
 * nothing here validates or derives them.
 */
using System.Web;
using System.Data.SqlClient;
using DbHelper;

namespace  BriveNex
{
    /// <summary>
    /// 实体类 ZpLog。
    /// </summary>
    public class ZpLog  : WebIdInfo
    {
		#region Model
        private IntType _ZpClassId = new IntType();
        private StringType _NameCode = new StringType();
        private StringType _Content = new StringType();
        #endregion Model

	
		
		#region Method
        public IntType ZpClassId
        {
			get
			{
				return _ZpClassId;
			}
			set
			{
				 _ZpClassId = value;
			}
        }
        public  StringType NameCode
        {
			get
			{
				return _NameCode;
			}
			set
			{
				 _NameCode = value;
			}
        }
        public  StringType Content
        {
			get
			{
				return _Content;
			}
			set
			{
				 _Content = value;
			}
        }
		#endregion Method
        
    }
}
