/*
 * Entity subclass holding two IntType values; each backing field starts as a new IntType, so both
 * getters return an object until a caller assigns null.
 */
using BriveNex;

namespace BriveNex
{
    /// <summary>
    /// 实体类ZpLine 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class ZpLine : Entity
    {
        public IntType OrderID
        {
            set { _OrderID = value; }
            get { return _OrderID; }
        }
        public IntType LineArray
        {
            set { _LineArray = value; }
            get { return _LineArray; }
        }

        private IntType _OrderID = new IntType();
        private IntType _LineArray = new IntType();
    }
}
