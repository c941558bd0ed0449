/*
 * Holds a long and returns a new PositiveLongValidator as its default validator on every call.
 */
namespace BriveNex
{
    public class LongType : Property<long>
    {
        /// <summary>
        /// 重写获取默认验证器方法
        /// </summary>
        /// <returns>返回值</returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new PositiveLongValidator();
        }
    }
}
