/*
 * Holds a nullable int, the nullable counterpart of IntType, and returns a new
 * PositiveNullableIntValidator as its default validator.
 */
namespace BriveNex
{
    /// <summary>
    /// 定义一个带IntValidator验证器的对象
    /// </summary>
    public class NIntType : Property<int?>
    {
        /// <summary>
        /// 重写获取默认验证器的方法
        /// </summary>
        /// <returns></returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new PositiveNullableIntValidator();
           
        }
    }
}
