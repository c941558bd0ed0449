using System.Collections;

namespace BriveNex
{
	/// <summary>
	/// GedcomLine 的说明。
	/// </summary>
	public class GedcomLine
	{
		private int lineNumber;
		/// <summary>
		/// Starts at 0, so Current is the first node before any call to MoveNext.
		/// </summary>
		private int cursor=0;  //cursor for GedcomLine

		/// <summary>
		/// 节点列表
		/// </summary>
		private ArrayList nodes=new ArrayList();
		/// <summary>
		/// 将节点加入节点列表
		/// </summary>
		/// <param name="node"></param>
		public void Add(IGedcomNode node)
		{
			nodes.Add(node);
		}
		/// <summary>
		/// 当前节点
		/// </summary>
		public IGedcomNode Current
		{
			get
			{
				if(nodes.Count==0)
					return null;
				return nodes[cursor] as IGedcomNode;
			}
		}
		public bool MoveNext()
		{
			if(nodes.Count==0)
				return false;
			// Stops on the last node rather than past it, so cursor always indexes a real node.
			if(cursor==nodes.Count-1)
				return false;
			cursor++;
			return true;
		}
		public bool EOF
		{
			get
			{
                if (nodes.Count == 0)
                {
                    return true;
                }
				// True while on the last node, not after it, so that node is still Current. An
				// empty line also counts as EOF.
				return (cursor==nodes.Count-1);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public GedcomLine(int lineNumber)
		{
			this.lineNumber =lineNumber;
		}
		public int LineNumber
		{
			get
			{
				return lineNumber;
			}
		}
	}
}
