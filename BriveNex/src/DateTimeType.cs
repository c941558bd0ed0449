/*
 * Holds a DateTime through the Property base and makes DateTimeValidator its default check.
 */
using System;

namespace BriveNex
{

    /// <summary>
    /// Property of Datetime
    /// </summary>
    public class DateTimeType : Property<System.DateTime>
    {

        /// <summary>
        /// 建构函数
        /// </summary>
        public DateTimeType()
        {
            // Starts at 1 January 1753, not DateTime.MinValue. DateTimeValidator accepts only
            // later dates, so an unset value does not pass it.
            this.Value = new DateTime(1753, 1, 1);
        }
        /// <summary>
        /// 获得缺省验证器
        /// </summary>
        /// <returns></returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new BriveNex.DateTimeValidator();
        }
    }
}
