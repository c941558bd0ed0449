/*
 * Shared types: a read-only node contract with name, value, line number and XML node type, a
 * value-change callback, and a pair of string fields.
 */
using System.Xml;
using System.Web;
namespace BriveNex
{
	public interface IGedcomNode
	{
		string Name
		{
			get;
		}
		string Value
		{
			get;
		}
		int LineNumber
		{
			get;
		}

		XmlNodeType NodeType
		{
			get;
		}
	}


	/// <summary>
	/// Handlers receive the old value first, then the new one.
	/// </summary>
	public delegate void PropertyValueChangedEventHandler<T>(T oldValue, T newValue);

	#region 序列化数据
	//formater 序列化,反序列化数据
	public struct SerializerData
	{
		public string Keys;
		public string Values;
	}
	#endregion
}
