/*
 * Accepts a value only when it converts to a double strictly above zero, and rejects every other
 * input instead of throwing.
 */
namespace BriveNex
{
	/// <summary>
	/// 校验规则：可空double（>0）
	/// </summary>
	public class PositiveNullableDoubleValidator : IDataValidator
	{
		/// <summary>
		/// 校验参数
		/// </summary>
		/// <param name="parameter">参数类型转换失败返回false</param>
		/// <returns>参数为null或小于等0返回false，其他返回true</returns>
		public bool Validate(object parameter)
		{
			if (parameter == null)
			{
				return false;
			}
			try
			{
				double? value = Globals.ConvertType<double?>(parameter);
				// NaN compares false, so it is rejected too.
				return value.HasValue && value.Value > 0;
			}
			catch
			{
				return false;
			}
		}
	}
}
