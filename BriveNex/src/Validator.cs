/*
 * Three IDataValidator checks whose Validate(object) returns false instead of throwing: one tests
 * for a non-empty string, and two convert the value with Globals.ConvertType to long? or double
 * and require it to be strictly greater than zero, so 0 fails.
 */
namespace BriveNex
{
	// 使用长字符串值的非 Null 验证器。
	public class StringValidator : IDataValidator
	{
		public bool Validate(object parameter)
		{
			try
			{
				// Non-string input becomes null through as, so it fails the same way an empty
				// string does.
				return !string.IsNullOrEmpty(parameter as string);
			}
			catch
			{
				return false;
			}
		}
	}

	// 使用可 Null 长整数的非 Null 验证器
	public class PositiveNullableLongValidator : IDataValidator
	{
		public bool Validate(object parameter)
		{
			if (parameter == null)
				return false;
			try
			{
				long? p = Globals.ConvertType<long?>(parameter);
				return p.HasValue && p.Value > 0;
			}
			catch
			{
				return false;
			}
		}
	}

	// 使用双精度值的非 Null 验证器。
	public class PositiveDoubleValidator : IDataValidator
	{
		public bool Validate(object parameter)
		{
			if (parameter == null)
				return false;
			try
			{
				double p = Globals.ConvertType<double>(parameter);
				return p > 0;
			}
			catch
			{
				return false;
			}
		}
	}
}
