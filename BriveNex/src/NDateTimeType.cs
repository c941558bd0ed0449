/*
 * Holds a nullable DateTime and uses NullableDateTimeValidator by default. Unlike DateTimeType, it
 * sets no starting value in its own code.
 */
using System;

namespace BriveNex
{
    /// <summary>
    /// Property of Datetime
    /// </summary>
    public class NDateTimeType : Property<System.DateTime?>
    {

        /// <summary>
        /// 获得缺省验证器
        /// </summary>
        /// <returns></returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new BriveNex.NullableDateTimeValidator();
        }
    }
}
