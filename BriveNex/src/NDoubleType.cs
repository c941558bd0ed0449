/*
 * Holds a nullable double and returns a new PositiveNullableDoubleValidator as its default
 * validator.
 */
namespace BriveNex
{
    public class NDoubleType : Property<double?>
    {
        /// <summary>
        /// 重写获取默认验证器的方法
        /// </summary>
        /// <returns></returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new PositiveNullableDoubleValidator();
        }
    }
}
