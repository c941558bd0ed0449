/*
 * Accepts a value only when it converts to an int above zero; null input, a null conversion result
 * or any thrown exception gives false.
 */
namespace BriveNex
{
	/// <summary>
	/// 看是否是正数类
	/// </summary>
	public class PositiveNullableIntValidator:IDataValidator
	{
		public bool Validate(object parameter)
		{
			if (parameter==null)
				return false;
			try
			{
				int? num=Globals.ConvertType<int?>(parameter);
				return (num.HasValue && num.Value>0);
			}
			catch
			{
				return false;
			}
			
		}
	}
}
