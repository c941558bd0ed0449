/*
 * Builds an XML document in memory and saves it, and separately reads values from an XML file.
 * Writing goes through CreateXmlRoot, then any number of CreatXmlNode calls that find their parent
 * by XPath, then XmlSave; the document lives in the xmlDoc field between these calls.
 * GetSubElementByAttribute is static, loads its own document and shares no state with the writer.
 */
using System;
using System.Collections;
using System.Xml;

namespace BriveNex
{
	/// <summary>
	/// XmlObject 的摘要说明：生成和读取 XML 文件
	/// </summary>
	public class XmlObject
	{
		private XmlDocument xmlDoc = new XmlDocument();

		public XmlObject()
		{
		}

		/// <summary>
		/// 建立根节点
		/// </summary>
		/// <param name="rootName">根节点名</param>
		public void CreateXmlRoot(string rootName)
		{
			// Replaces whatever was built so far, so calling this again discards earlier nodes.
			xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
			xmlDoc.AppendChild(xmlDoc.CreateElement(rootName));
		}

		/// <summary>
		/// 在 parentPath 所指节点下建立带三个属性的子节点
		/// </summary>
		/// <param name="parentPath">父节点路径，如 root/zp1</param>
		/// <param name="nodeName">新节点名</param>
		public void CreatXmlNode(string parentPath, string nodeName, string attr1, string val1, string attr2, string val2, string attr3, string val3)
		{
			// parentPath is an XPath such as "root/zp1". If it matches nothing, which includes
			// calling this before CreateXmlRoot, no node is added and nothing is reported; when
			// several nodes match, only the first one gets the child.
			XmlNode parent = xmlDoc.SelectSingleNode(parentPath);
			if (parent == null)
				return;
			XmlElement node = xmlDoc.CreateElement(nodeName);
			node.SetAttribute(attr1, val1);
			node.SetAttribute(attr2, val2);
			node.SetAttribute(attr3, val3);
			parent.AppendChild(node);
		}

		/// <summary>
		/// 保存文件
		/// </summary>
		/// <param name="path">文件路径</param>
		public void XmlSave(string path)
		{
			xmlDoc.Save(path);
		}

		/// <summary>
		/// 取第一个 attrName 等于 attrValue 的 elementName 节点的前 count 个子节点值
		/// （attrName 可为属性或子节点，不分大小写）；没有时返回空列表
		/// </summary>
		public static ArrayList GetSubElementByAttribute(string xmlFile, string elementName, string attrName, string attrValue, int count)
		{
			ArrayList list = new ArrayList();
			XmlDocument doc = new XmlDocument();
			doc.Load(xmlFile);
			foreach (XmlNode node in doc.GetElementsByTagName(elementName))
			{
				string value = null;
				// The name is compared without regard to case; if several attributes match, the
				// last one wins.
				foreach (XmlAttribute attr in node.Attributes)
				{
					if (string.Equals(attr.Name, attrName, StringComparison.OrdinalIgnoreCase))
						value = attr.Value;
				}
				foreach (XmlNode child in node.ChildNodes)
				{
					// A child element is used only when no attribute matched, and then only the
					// first such child.
					if (value == null && child.NodeType == XmlNodeType.Element && string.Equals(child.Name, attrName, StringComparison.OrdinalIgnoreCase))
						value = child.InnerText;
				}
				// Both sides are trimmed, but the value comparison is case-sensitive.
				if (value == null || value.Trim() != attrValue.Trim())
					continue;

				// Takes the text of up to count element children, including the child used for
				// matching if there was one; a count of 0 returns an empty list.
				foreach (XmlNode child in node.ChildNodes)
				{
					if (list.Count >= count)
						break;
					if (child.NodeType == XmlNodeType.Element)
						list.Add(child.InnerText);
				}
				// Stops after the first matching element even if it gave fewer than count values.
				break;
			}
			return list;
		}
	}
}
