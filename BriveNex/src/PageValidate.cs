/*
 * Static string checks and helpers for form input. Each Is* method runs one of the shared regular
 * expressions, built once when the type is first used, and reports whether it matched. The numeric
 * checks return false for null or empty input before matching. The Chinese-character helpers work
 * as a chain: GetHeadCharacter tests the leading character with IsChineseCharacters, turns its GBK
 * bytes into a four-digit number and passes that to FirstLetter for a letter lookup. GetSpell does
 * a similar lookup on its own, from the first two bytes in the default encoding. SqlText trims a
 * string and caps its length.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace BriveNex
{
    /// <summary>
    /// PageValidate 的摘要说明。
    /// </summary>
    public class PageValidate
    {
        /// <summary>
        /// 验证是否数字
        /// </summary>
        private static Regex RegNumber = new Regex("^[0-9]+$");
        /// <summary>
        /// 验证是否数字符号
        /// </summary>
        private static Regex RegNumberSign = new Regex("^[+-]?[0-9]+$");
        /// <summary>
        /// 验证是否小数
        /// </summary>
        private static Regex RegDecimal = new Regex("^[0-9]+[.]?[0-9]+$");
        /// <summary>
        /// 验证是否小数符号
        /// </summary>
        private static Regex RegDecimalSign = new Regex("^[+-]?[0-9]+[.]?[0-9]+$");
        /// <summary>
        /// 验证是否Email格式
        /// </summary>
        private static Regex RegEmail = new Regex(@"^[\w-]+@[\w-]+\.(com|net|org|edu|mil|tv|biz|info)$");
        /// <summary>
        /// 是否含有中文字符
        /// </summary>
        private static Regex RegCHZN = new Regex("[一-龥]");
        /// <summary>
        /// 验证是否浮点数
        /// </summary>
        private static Regex RegDouble = new Regex(@"^(([0-9]+[.]?[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*[.]?[0-9]+)|([0-9]*[1-9][0-9]*))$");

        /// <summary>
        /// PageValidate 构造函数
        /// </summary>
        public PageValidate()
        {
        }

        /// <summary>
        /// 数字字符串检查
        /// </summary>
        /// <param name="inputData">输入数据</param>
        /// <returns></returns>
        public static bool IsNumber(string inputData)
        {
            // Null or empty input returns false before matching, so Regex.Match is never handed
            // null here; the other numeric checks below use the same guard.
            if ((inputData == null) || (inputData == string.Empty))
                return false;

            // RegNumber accepts only ASCII digits, one or more, across the whole string, with no
            // sign, separator or length limit, so a 30-digit string passes even though no integer
            // type can hold it.
            Match m = RegNumber.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 数字字符串检查
        /// </summary>
        /// <param name="inputData">输入数据</param>
        /// <returns></returns>
        public static bool IsNumberSign(string inputData)
        {
            if ((inputData == null) || (inputData == string.Empty))
                return false;

            // RegNumberSign adds one optional leading + or -, and at least one digit must follow,
            // so a lone "-" fails.
            Match m = RegNumberSign.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 是否是浮点数
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static bool IsDecimal(string inputData)
        {
            if ((inputData == null) || (inputData == string.Empty))
                return false;

            // RegDecimal needs at least two digits because both [0-9]+ groups must match
            // something: "12" and "1.5" pass, while "5", ".5" and "5." fail.
            Match m = RegDecimal.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 是否是浮点数可带正负号
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static bool IsDecimalSign(string inputData)
        {
            if ((inputData == null) || (inputData == string.Empty))
                return false;

            // Same two-digit minimum as IsDecimal, plus an optional leading sign, so "-1.5" passes
            // and "-5" fails.
            Match m = RegDecimalSign.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 是否是浮点数
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static bool IsDouble(string inputData)
        {
            if ((inputData == null) || (inputData == string.Empty))
                return false;

            // Each of RegDouble's three alternatives requires a nonzero digit and a leading digit,
            // so "0.5" and "10" pass while "0", "0.0", ".5", "3." and any signed value fail.
            Match m = RegDouble.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 是否含有中文字符
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static bool IsHasCHZN(string inputData)
        {
            // There is no null guard here, unlike the numeric checks, so a null input reaches
            // Regex.Match and throws ArgumentNullException. RegCHZN has no anchors, so it matches
            // if any one character lies between 一 and 龥, and an empty string gives false.
            Match m = RegCHZN.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 是否有中文字
        /// </summary>
        /// <param name="chrStr"></param>
        /// <returns></returns>
        public static bool IsChineseCharacters(string chrStr)
        {
            // Same pattern as RegCHZN, but a new Regex is built on every call. For any input,
            // including null, it behaves as IsHasCHZN does.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("[一-龥]");
            return re.IsMatch(chrStr);
        }

        /// <summary>
        /// 获取汉字首字母(供下面方法调用)
        /// </summary>
        /// <param name="chrStr">输入汉字字符串</param>
        /// <returns>返回输入汉字字符串的首字母</returns>
        public static string GetHeadCharacter(string chrStr)
        {
            string strReturn = string.Empty;
            // For a character that passes the check below, only the first two bytes GBK produces
            // are read.
            System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("GBK");
            // Only the first character is tested and converted. An empty chrStr makes Substring
            // throw here, outside the try block, so that exception reaches the caller instead of
            // becoming an empty result.
            if (!IsChineseCharacters(chrStr.Substring(0, 1)))
                return "";
            try
            {
                byte[] bytes = gb2312.GetBytes(chrStr.Substring(0, 1));
                // Writing each byte minus 160 as hex and parsing it back as hex returns the same
                // number, so nCode is (b0 - 160) * 100 + (b1 - 160). For example, bytes 176 and
                // 161 give 16 and 1, hence 1601, which FirstLetter maps to "A".
                string str1 = Convert.ToString(bytes[0] - 160, 16);
                string str2 = Convert.ToString(bytes[1] - 160, 16);
                int nCode = Convert.ToUInt16(str1, 16) * 100 + Convert.ToUInt16(str2, 16);
                strReturn = FirstLetter(nCode);
                return strReturn;
            }
            catch
            {
                // Any failure inside the try is reported as an empty string. One example is a byte
                // below 160, whose negative difference turns into a hex string too large for
                // UInt16.
                return "";
            }
        }


        /// <summary>
        /// Maps a number from GetHeadCharacter to a capital letter through consecutive half-open
        /// ranges [low, high) that run without gaps from 1601 up to 5590. No range yields I, U or
        /// V. For example, 3500 falls in [3472, 3635) and gives "M", while anything below 1601 or
        /// from 5590 up returns an empty string.
        /// </summary>
        public static string FirstLetter(int nCode)
        {
            if (nCode >= 1601 && nCode < 1637)
                return "A";
            if (nCode >= 1637 && nCode < 1833)
                return "B";
            if (nCode >= 1833 && nCode < 2078)
                return "C";
            if (nCode >= 2078 && nCode < 2274)
                return "D";
            if (nCode >= 2274 && nCode < 2302)
                return "E";
            if (nCode >= 2302 && nCode < 2433)
                return "F";
            if (nCode >= 2433 && nCode < 2594)
                return "G";
            if (nCode >= 2594 && nCode < 2787)
                return "H";
            if (nCode >= 2787 && nCode < 3106)
                return "J";
            if (nCode >= 3106 && nCode < 3212)
                return "K";
            if (nCode >= 3212 && nCode < 3472)
                return "L";
            if (nCode >= 3472 && nCode < 3635)
                return "M";
            if (nCode >= 3635 && nCode < 3722)
                return "N";
            if (nCode >= 3722 && nCode < 3730)
                return "O";
            if (nCode >= 3730 && nCode < 3858)
                return "P";
            if (nCode >= 3858 && nCode < 4027)
                return "Q";
            if (nCode >= 4027 && nCode < 4086)
                return "R";
            if (nCode >= 4086 && nCode < 4390)
                return "S";
            if (nCode >= 4390 && nCode < 4558)
                return "T";
            if (nCode >= 4558 && nCode < 4684)
                return "W";
            if (nCode >= 4684 && nCode < 4925)
                return "X";
            if (nCode >= 4925 && nCode < 5249)
                return "Y";
            if (nCode >= 5249 && nCode < 5590)
                return "Z";
            return "";
        }

        /// <summary>
        /// 返回传入汉字或字母的首字母 (只能为全汉字字符串或全英字符串，不能混合)
        /// </summary>
        /// <param name="cnChar">全汉字字符或全英字符串，混合不起作用</param>
        /// <returns>返回组合起来的首字母的大写字符</returns>
        public static string GetSpell(string cnChar)
        {
            // Encoding.Default decides the bytes, so the lookup depends on the runtime's default
            // encoding. A null argument makes GetBytes throw.
            byte[] arrCN = System.Text.Encoding.Default.GetBytes(cnChar);
            // Input of zero or one byte, such as "" or a single ASCII letter, is returned
            // unchanged. Anything longer is looked up from its first two bytes only.
            if (arrCN.Length > 1)
            {
                int area = (short)arrCN[0];
                int pos = (short)arrCN[1];
                // The first byte is the high half and the second the low half of a 16-bit code;
                // for example, bytes 176 and 161 give 176 * 256 + 161 = 45217.
                int code = (area << 8) + pos;

                // Lower bounds for the letters A to Z in order. A letter whose bound equals the
                // next entry (the repeated 48119 and the three 52698 values) gets an empty range
                // and can never be returned.
                int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };
                for (int i = 0; i < 26; i++)
                {
                    int max = 55290;
                    // The last letter's range ends at 55290 rather than at a next table entry.
                    // Codes at or above 55290, or below 45217, leave the loop without a match and
                    // return an empty string.
                    if (i != 25) max = areacode[i + 1];

                    if (areacode[i] <= code && code < max)
                    {
                        // 65 + i is the ASCII code of the i-th capital letter, so a code in
                        // [45253, 45761) gives i = 1 and returns "B".
                        byte[] bArr = { (byte)(65 + i) };
                        return System.Text.Encoding.Default.GetString(bArr);
                    }
                }
                return "";
            }
            else
                return cnChar;
        }

        /// <summary>
        /// 验证是否是Email
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static bool IsEmail(string inputData)
        {
            Match m = RegEmail.Match(inputData);
            return m.Success;
        }

        /// <summary>
        /// 去除首尾空白并按最大长度截取字符串
        /// </summary>
        /// <param name="sqlInput">要处理的字符串</param>
        /// <param name="maxLength">最大长度</param>
        /// <returns>处理结果</returns>
        public static string SqlText(string sqlInput, int maxLength)
        {
            // Null and empty strings are returned unchanged. Otherwise the string is trimmed
            // before the length check, so surrounding spaces don't count toward maxLength.
            if ((sqlInput != null) && (sqlInput != string.Empty))
            {
                sqlInput = sqlInput.Trim();
                // For example, "  abcdef " with maxLength 4 is trimmed to "abcdef" and then cut to
                // "abcd". A negative maxLength makes Substring throw for any non-empty input.
                if (sqlInput.Length > maxLength)//检查长度
                    sqlInput = sqlInput.Substring(0, maxLength);
            }
            return sqlInput;
        }
    }
}
