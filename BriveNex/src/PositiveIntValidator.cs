/*
 * Returns true only when Globals.ConvertType yields an int greater than zero; null, a failed
 * conversion, a null result, zero or a negative number all give false.
 */
namespace BriveNex
{
	/// <summary>
	/// 看是否是正整数类
	/// </summary>
	public class PositiveIntValidator:IDataValidator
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
