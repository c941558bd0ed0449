/*
 * Turns one line of GEDCOM text into a read-only node holding its level, optional cross-reference
 * id, upper-cased tag, value and source line number. Parse is the only place the fields are
 * filled, so a node is either returned complete or not at all (null), and the properties never
 * change afterwards.
 */
using System.Xml;

namespace BriveNex
{
    /// <summary>
    /// GEDCOM 文件的一行："级别 [@标识@] 标签 [值]"
    /// </summary>
    public class GedcomNode : IGedcomNode
    {
        private int level;
        private string xrefId = "";
        private string name = "";
        private string value = "";
        private int lineNumber;

        /// <summary>
        /// 解析一行，不是 GEDCOM 行时返回 null
        /// </summary>
        public static GedcomNode Parse(string text, int lineNumber)
        {
            // Splitting into at most two parts keeps the rest of the line whole: "1 NAME A /B/"
            // gives "1" and "NAME A /B/", so the value keeps its inner spaces.
            string[] parts = text.Trim().Split(new char[] { ' ' }, 2);
            int level;
            // A line with no space, a non-numeric level or a negative level is not a GEDCOM line,
            // so "X NAME" and "-1 NAME" both return null.
            if (parts.Length < 2 || !int.TryParse(parts[0], out level) || level < 0)
                return null;
            GedcomNode node = new GedcomNode();
            node.level = level;
            node.lineNumber = lineNumber;
            string rest = parts[1].Trim();
            if (rest.StartsWith("@"))
            {
                // The search starts after the opening @, so "@I1@ INDI" finds end 3 and the stored
                // id keeps both @ signs.
                int end = rest.IndexOf('@', 1);
                if (end < 0)
                    return null;
                node.xrefId = rest.Substring(0, end + 1);
                rest = rest.Substring(end + 1).Trim();
            }
            parts = rest.Split(new char[] { ' ' }, 2);
            // A line holding only a level and an id, such as "0 @I1@", has no tag left and is
            // rejected.
            if (parts[0].Length == 0)
                return null;
            // Only the tag is upper-cased, so "name" and "NAME" compare equal; the value keeps its
            // case and is empty when the tag stands alone.
            node.name = parts[0].ToUpper();
            node.value = parts.Length > 1 ? parts[1] : "";
            return node;
        }

        public int Level
        {
            get { return level; }
        }

        /// <summary>
        /// 记录标识，如 @I1@；无则为空
        /// </summary>
        public string XrefId
        {
            get { return xrefId; }
        }

        /// <summary>
        /// 标签，如 INDI、NAME、BIRT
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        public string Value
        {
            get { return value; }
        }

        public int LineNumber
        {
            get { return lineNumber; }
        }

        public XmlNodeType NodeType
        {
            get { return XmlNodeType.Element; }
        }
    }
}
