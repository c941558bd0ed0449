using System;
using System.Security.Cryptography;
using System.Text;

namespace BriveNex
{
    /// <summary>
    /// 加密方法
    /// </summary>
    public class fun
    {
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="text">原文</param>
        /// <param name="mode">1:MD5 32位;2:MD5 16位;3:Base64</param>
        /// <returns>密文；MD5 为大写十六进制，16位取32位结果的第9至24个字符</returns>
        public static string Encrypt(string text, int mode)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            if (mode == 3)
                return Convert.ToBase64String(bytes);

            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(bytes))
                    sb.Append(b.ToString("X2"));
            }
            string str = sb.ToString();
            if (mode == 2)
                return str.Substring(8, 16);
            return str;
        }
    }
}
