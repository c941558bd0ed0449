/*
 * Holds an int through the Property base. Each request for its default validator returns a new
 * PositiveIntValidator instance.
 */
namespace BriveNex
{
    /// <summary>
    /// 定义一个带IntValidator验证器的对象
    /// </summary>
    public class IntType : Property<int>
    {

        /// <summary>
        /// 重写取得缺省验证器方法
        /// </summary>
        /// <returns></returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new PositiveIntValidator();
        }
    }
}
