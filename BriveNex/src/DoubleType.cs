/*
 * Holds a double through the Property base and returns a new PositiveDoubleValidator on every
 * default-validator request.
 */
namespace BriveNex
{
    public class DoubleType : Property<double>
    {
        /// <summary>
        /// 重写获取默认验证器方法
        /// </summary>
        /// <returns>返回值</returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new PositiveDoubleValidator();
        }
    }
}
