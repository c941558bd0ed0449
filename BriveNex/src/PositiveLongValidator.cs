/*
 * Returns true only when Globals.ConvertType yields a long greater than zero; null, a failed
 * conversion, a null result, zero or a negative number all give false.
 */
namespace BriveNex
{
	/// <summary>
	/// 看是否是正长整数类
	/// </summary>
	public class PositiveLongValidator:IDataValidator
	{
		public bool Validate(object parameter)
		{
			if (parameter==null)
				return false;
			try
			{
				long? num=Globals.ConvertType<long?>(parameter);
				return (num.HasValue && num.Value>0);
			}
			catch
			{
				return false;
			}
		}
	}
}
