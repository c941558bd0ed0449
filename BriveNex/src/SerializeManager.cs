/*
 * Packs a NameValueCollection into two strings and unpacks it again. keys records each name with
 * the offset and length of its value, and values is all the values joined with no separator.
 * ConvertToNameValueCollection cuts each value back out by those numbers, so the two strings must
 * be stored and passed back as a pair.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace BriveNex
{
    /// <summary>
    /// NameValueCollection 与 键/值 字符串之间的转换。
    /// keys 形如 "名称:S:起点:长度:"，values 为所有值依次相连。
    /// </summary>
    public class SerializeManager
    {
        public static void ConvertFromNameValueCollection(NameValueCollection nvc, ref string keys, ref string values)
        {
            // For null or empty input the method returns at once, leaving keys and values as the
            // caller passed them.
            if (nvc == null || nvc.Count == 0)
                return;

            StringBuilder sbKey = new StringBuilder();
            StringBuilder sbValue = new StringBuilder();
            int index = 0;
            foreach (string key in nvc.AllKeys)
            {
                // A name containing ':' would shift the four-part groups the reader expects, so it
                // is skipped; a null value is stored as an empty string of length 0.
                if (key == null || key.IndexOf(':') != -1)
                    continue;
                string value = nvc[key] ?? "";
                // Example: a="xy" and b="z" give keys "a:S:0:2:b:S:2:1:" and values "xyz".
                sbKey.AppendFormat("{0}:S:{1}:{2}:", key, index, value.Length);
                sbValue.Append(value);
                index += value.Length;
            }
            keys = sbKey.ToString();
            values = sbValue.ToString();
        }

        public static NameValueCollection ConvertToNameValueCollection(string keys, string values)
        {
            NameValueCollection nvc = new NameValueCollection();
            if (string.IsNullOrEmpty(keys) || values == null)
                return nvc;

            string[] parts = keys.Split(':');
            // Splitting "a:S:0:2:b:S:2:1:" gives nine parts, so the loop reads the groups at 0 and
            // 4 and stops at 8, where the trailing empty part has no three followers. A
            // non-numeric offset, or a range past the end of values, throws.
            for (int i = 0; i + 3 < parts.Length; i += 4)
            {
                int start = int.Parse(parts[i + 2]);
                int len = int.Parse(parts[i + 3]);
                nvc[parts[i]] = values.Substring(start, len);
            }
            return nvc;
        }
    }
}
