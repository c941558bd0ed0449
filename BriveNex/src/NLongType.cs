/*
 * Holds a nullable long and returns a new PositiveNullableLongValidator as its default validator.
 */
namespace BriveNex
{
    public class NLongType : Property<long?>
    {

        /// <summary>
        /// 重写获取默认验证器的方法
        /// </summary>
        /// <returns></returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new PositiveNullableLongValidator();
        }
    }
}
