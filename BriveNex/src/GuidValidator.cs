/*
 * Accepts a value only when it is a Guid, or text parsing to one, that is not Guid.Empty.
 */
using System;

namespace BriveNex
{
	/// <summary>
	/// 非空 Guid 验证器
	/// </summary>
	public class GuidValidator:IDataValidator
	{
		public bool Validate(object parameter)
		{
			if (parameter==null)
				return false;
			try
			{
				Guid g = (parameter is Guid) ? (Guid)parameter : new Guid(parameter.ToString());
				return g != Guid.Empty;
			}
			catch
			{
				return false;
			}
		}
	}
}
