/*
 * Accepts a value only when it is non-null, converts to a DateTime and falls strictly after 1
 * January 1753.
 */
using System;

namespace BriveNex
{
	/// <summary>
	/// DateTime验证器，时间的最低不能小于1753年
	/// </summary>
	public class DateTimeValidator : IDataValidator
	{
		#region IDataValidator 成员
		/// <summary>
		/// 验证方法
		/// </summary>
		/// <param name="parameter">参数</param>
		/// <returns>返回验证消息</returns>
		public bool Validate(object parameter)
		{
			if (parameter == null)
			{
				return false;
			}
			else
			{
				try
				{
					DateTime time = Globals.ConvertType<DateTime>(parameter);
					// The comparison is strict, so 1753-01-01 00:00 fails and 1753-01-01 00:00:01
					// passes. Any exception from the conversion returns false.
					return time > DateTime.Parse("1753-01-01");
				}
				catch
				{
					return false;
				}
			}

		}

		#endregion
	}
}
