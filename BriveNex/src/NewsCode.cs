/*
 * Collects static text, image, XML and input helpers for a Windows Forms program, plus one
 * stateful routine that fills a ComboBox with an indented category tree. Most helpers are
 * independent functions. The layout helpers share character lists: GetPointList and
 * GetSemiangleList are rebuilt on each call and feed GetStrNumber, GetSymbolBool, IsEndPoint and
 * GetSemiangleNumber. Tree binding runs on an instance, such as the one from Instance, because
 * bindDropChildItem and SpaceLength pass line-drawing state through the Per_over field while
 * recursing. Image resizing decodes bytes, picks a size, redraws with high-quality GDI+ settings
 * and returns JPEG bytes, while the nested clsIme hooks control events to switch an open IME from
 * full-width to half-width.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using System.IO;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// NewsCode 字符串操作类
    /// </summary>
    public class NewsCode
    {
        /// <summary>
        /// 按保存的颜色名取颜色：自定义颜色保存为十六进制的 ARGB。
        /// </summary>
        public static Color ColorFromStoredName(string name)
        {
            // Color.FromName does not fail on an unknown name; it returns a color whose
            // IsKnownColor is false, which is the cue to try the name as hex ARGB. Example: "Red"
            // returns the known color directly, while "FF336699" parses to an int whose top byte
            // 0xFF becomes an opaque alpha. A name that is neither known nor hex falls through and
            // returns the unknown color from FromName.
            Color color = Color.FromName(name);
            int argb;
            if (!color.IsKnownColor && int.TryParse(name, System.Globalization.NumberStyles.HexNumber, null, out argb))
            {
                return Color.FromArgb(argb);
            }
            return color;
        }

        /// <summary>
        /// Lazily created shared instance. Only the tree-binding methods are instance members, and
        /// they keep their drawing state in Per_over on whichever instance is used.
        /// </summary>
        private static NewsCode instance = null;
        public  static NewsCode Instance
        {
            get
            {
                if (instance == null) instance = new NewsCode();
                return instance;
            }
        }
        #region 自动ID和年号
        /// <summary>
        /// 自动产生ID
        /// </summary>
        /// <returns></returns>
        public static string getAutoNewsID()
        {
            // Now is read once so all parts come from the same instant. Each part is padded to its
            // full width, so two instants never give the same digits.
            System.DateTime OldDT = System.DateTime.Now;
            System.Text.StringBuilder myString = new System.Text.StringBuilder();
            // The ID is the site ID value followed by local time as yyyyMMddHHmmssfff. With a
            // four-digit year the time part is 17 digits, so IDs with the same prefix sort in time
            // order as strings. Two calls within the same millisecond yield equal IDs.
            myString.Append(ConnString.Instance.WebIdValue.ToString());
            myString.Append(OldDT.Year.ToString());
            myString.Append(OldDT.Month.ToString("00"));
            myString.Append(OldDT.Day.ToString("00"));
            myString.Append(OldDT.Hour.ToString("00"));
            myString.Append(OldDT.Minute.ToString("00"));
            myString.Append(OldDT.Second.ToString("00"));
            myString.Append(OldDT.Millisecond.ToString("000"));
            return myString.ToString();
        }
        /// <summary>
        /// 年代值
        /// </summary>
        /// <param name="eranumber"></param>
        /// <returns></returns>
        public static string geteranmae(int eranumber)
        {
            // The number is an index into a table: valid input is 0 to 200 (201 entries). Negative
            // input returns empty, and anything above 200 throws IndexOutOfRangeException. Values
            // from 100 up are spelled digit by digit, e.g. 105 gives 一○五 and 120 gives 一二○.
            if (eranumber < 0) return string.Empty;
            string NowNumber = "○,一,二,三,四,五,六,七,八,九,十,十一,十二,十三,十四,十五,十六,十七,十八,十九,二十,二十一,二十二,二十三,二十四,二十五,二十六,二十七,二十八,二十九,三十,";
            NowNumber += "三十一,三十二,三十三,三十四,三十五,三十六,三十七,三十八,三十九,四十,四十一,四十二,四十三,四十四,四十五,四十六,四十七,四十八,四十九,五十,五十一,五十二,五十三,五十四,五十五,五十六,五十七,五十八,五十九,六十,";
            NowNumber += "六十一,六十二,六十三,六十四,六十五,六十六,六十七,六十八,六十九,七十,七十一,七十二,七十三,七十四,七十五,七十六,七十七,七十八,七十九,八十,八十一,八十二,八十三,八十四,八十五,八十六,八十七,八十八,八十九,九十,";
            NowNumber += "九十一,九十二,九十三,九十四,九十五,九十六,九十七,九十八,九十九,一○○,一○一,一○二,一○三,一○四,一○五,一○六,一○七,一○八,一○九,一一○,一一一,一一二,一一三,一一四,一一五,一一六,一一七,一一八,一一九,一二○,";
            NowNumber += "一二一,一二二,一二三,一二四,一二五,一二六,一二七,一二八,一二九,一三○,一三一,一三二,一三三,一三四,一三五,一三六,一三七,一三八,一三九,一四○,";
            NowNumber += "一四一,一四二,一四三,一四四,一四五,一四六,一四七,一四八,一四九,一五○,一五一,一五二,一五三,一五四,一五五,一五六,一五七,一五八,一五九,一六○,";
            NowNumber += "一六一,一六二,一六三,一六四,一六五,一六六,一六七,一六八,一六九,一七○,一七一,一七二,一七三,一七四,一七五,一七六,一七七,一七八,一七九,一八○,";
            NowNumber += "一八一,一八二,一八三,一八四,一八五,一八六,一八七,一八八,一八九,一九○,一九一,一九二,一九三,一九四,一九五,一九六,一九七,一九八,一九九,二○○";
            // Every chunk but the last ends with a comma that joins it to the next, and the last
            // has none, so Split yields exactly 201 entries with no empty one at the end.
            string[] numberary = NowNumber.Split(',');
            return numberary[eranumber].ToString();
        }
        /// <summary>
        /// 年代值
        /// eranumber 样本数
        /// </summary>
        /// <param name="eranumber"></param>
        /// <returns></returns>
        public static string GetEraNmaeChnia(int eranumber)
        {
            // Same 0 to 200 range and errors as geteranmae, but numbers from 100 up are written in
            // counted form, e.g. 105 gives 一百零五 and 200 gives 二百; below 100 the two tables agree.
            if (eranumber < 0) return string.Empty;
            string NowNumber = "○,一,二,三,四,五,六,七,八,九,十,十一,十二,十三,十四,十五,十六,十七,十八,十九,二十,二十一,二十二,二十三,二十四,二十五,二十六,二十七,二十八,二十九,三十,";
            NowNumber += "三十一,三十二,三十三,三十四,三十五,三十六,三十七,三十八,三十九,四十,四十一,四十二,四十三,四十四,四十五,四十六,四十七,四十八,四十九,五十,五十一,五十二,五十三,五十四,五十五,五十六,五十七,五十八,五十九,六十,";
            NowNumber += "六十一,六十二,六十三,六十四,六十五,六十六,六十七,六十八,六十九,七十,七十一,七十二,七十三,七十四,七十五,七十六,七十七,七十八,七十九,八十,八十一,八十二,八十三,八十四,八十五,八十六,八十七,八十八,八十九,九十,";
            NowNumber += "九十一,九十二,九十三,九十四,九十五,九十六,九十七,九十八,九十九,一百,一百零一,一百零二,一百零三,一百零四,一百零五,一百零六,一百零七,一百零八,一百零九,一百一十,一百十一,一百十二,一百十三,一百十四,一百十五,一百十六,一百十七,一百十八,一百十九,一百二十,";
            NowNumber += "一百二十一,一百二十二,一百二十三,一百二十四,一百二十五,一百二十六,一百二十七,一百二十八,一百二十九,一百三十,一百三十一,一百三十二,一百三十三,一百三十四,一百三十五,一百三十六,一百三十七,一百三十八,一百三十九,一百四十,";
            NowNumber += "一百四十一,一百四十二,一百四十三,一百四十四,一百四十五,一百四十六,一百四十七,一百四十八,一百四十九,一百五十,一百五十一,一百五十二,一百五十三,一百五十四,一百五十五,一百五十六,一百五十七,一百五十八,一百五十九,一百六十,";
            NowNumber += "一百六十一,一百六十二,一百六十三,一百六十四,一百六十五,一百六十六,一百六十七,一百六十八,一百六十九,一百七十,一百七十一,一百七十二,一百七十三,一百七十四,一百七十五,一百七十六,一百七十七,一百七十八,一百七十九,一百八十,";
            NowNumber += "一百八十一,一百八十二,一百八十三,一百八十四,一百八十五,一百八十六,一百八十七,一百八十八,一百八十九,一百九十,一百九十一,一百九十二,一百九十三,一百九十四,一百九十五,一百九十六,一百九十七,一百九十八,一百九十九,二百";
            string[] numberary = NowNumber.Split(',');
            return numberary[eranumber].ToString();
        }
        /// <summary>
        /// 数字转汉字
        /// </summary>
        /// <param name="Strnumber"></param>
        /// <returns></returns>
        public static string GetNumberToCNStr(string Strnumber)
        {
            // Each digit is replaced by its Chinese numeral in turn, so input of any length is
            // converted position by position, e.g. "305" becomes 三○五.
            if (int.Parse(Strnumber) < 0 || !PageValidate.IsNumber(Strnumber)) return string.Empty;
            Strnumber = Strnumber.Replace("0", "○");
            Strnumber = Strnumber.Replace("1", "一");
            Strnumber = Strnumber.Replace("2", "二");
            Strnumber = Strnumber.Replace("3", "三");
            Strnumber = Strnumber.Replace("4", "四");
            Strnumber = Strnumber.Replace("5", "五");
            Strnumber = Strnumber.Replace("6", "六");
            Strnumber = Strnumber.Replace("7", "七");
            Strnumber = Strnumber.Replace("8", "八");
            Strnumber = Strnumber.Replace("9", "九");
            // Only two-digit strings get a tens form. "10" becomes 十, and "15" (一五) becomes 十五
            // because a leading 一 is dropped. "20" becomes 二十○, and the next line removes the ○ to
            // give 二十. Input of one digit, or of three or more, keeps the digit-by-digit form.
            if (Strnumber.Length == 2)
            {
                Strnumber = Strnumber.Equals("一○") ? "十" : Strnumber.Substring(0, 1).Equals("一") ? "十" + Strnumber.Substring(1) : Strnumber.Substring(0, 1) + "十" + Strnumber.Substring(1);
                Strnumber = Strnumber.Replace("○", "");
            }
            return Strnumber;
        }
        #endregion
        /// <summary>
        /// 返回汉字用户组
        /// </summary>
        /// <param name="RoleId"></param>
        /// <returns></returns>
        public static string GetRoleName(string RoleId)
        {
            string _RoleId = "隐藏";
            // Only the exact strings listed match. A value that combines them, such as "6", or one
            // with surrounding spaces, gets the default label, which is also the initial value.
            switch (RoleId)
            {
                case "0":
                    _RoleId = "匿名";
                    break;
                case "1":
                    _RoleId = "普通会员";
                    break;
                case "2":
                    _RoleId = "本族会员";
                    break;
                case "4":
                    _RoleId = "VIP会员";
                    break;
                case "8":
                    _RoleId = "高级会员";
                    break;
                case "16":
                    _RoleId = "修谱员";
                    break;
                case "32":
                    _RoleId = "修谱管理员";
                    break;
                case "64":
                    _RoleId = "系统管理员";
                    break;
                default:
                    _RoleId = "隐藏";
                    break;
            }
            return _RoleId;
        }
        /// <summary>
        /// 返回图片
        /// </summary>
        /// <param name="urlstr"></param>
        /// <param name="defaultimg"></param>
        /// <returns></returns>
        public static string reurlimg(string urlstr, string defaultimg)
        {
            // A null or empty urlstr falls back to defaultimg; any other value, even whitespace,
            // is returned as is.
            if (string.IsNullOrEmpty(urlstr)) return defaultimg;
            return urlstr;
        }
        /// <summary>
        /// 返回缩图图片功能
        /// </summary>
        /// <param name="urlstr"></param>
        /// <param name="pid"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string reurlimg(string urlstr, string pid, string s)
        {
            // A nonempty pid other than "0" always wins over urlstr. pid and s are appended as
            // given, e.g. pid "12" and s "100" give the handler path ending ?PID=12&Size=100.
            if (pid != "" && pid != "0")
            {
                return "/controls/NetzupuImg.ashx?PID=" + pid + "&Size=" + s;
            }
            else
            {
                return urlstr;
            }
        }
        /// <summary>
        /// 返回缩图图片功能
        /// </summary>
        /// <param name="urlstr"></param>
        /// <param name="pid"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string reurlimg(string urlstr, string pid, string s, string defaultimg)
        {
            // Priority is the thumbnail handler, then urlstr, then defaultimg. Here only the empty
            // string counts as a missing urlstr, whereas the two-argument overload also treats
            // null as missing.
            if (pid != "" && pid != "0")
            {
                return "/controls/NetzupuImg.ashx?PID=" + pid + "&Size=" + s;
            }
            if (urlstr != "") return urlstr;
            return defaultimg;
        }
        /// <summary>
        /// 限制字符数
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="Strunmber"></param>
        /// <returns></returns>
        public static string Str_Unmber(string Str, int Strunmber)
        {
            // Plain cut at Strunmber characters with no ellipsis. A string at or under the limit
            // is returned unchanged, and a negative limit makes Substring throw.
            if (Str.Length > Strunmber) return Str.Substring(0, Strunmber);
            return Str;
        }
        /// <summary>
        /// 限制字符数
        /// </summary>
        /// <param name="Str"> 标题 </param>
        /// <param name="Str1"> 短标题 </param>
        /// <param name="StrB"> 显示样式 </param>
        /// <param name="Strunmber"> 限制长度 </param>
        /// <returns></returns>
        public static string Str_Unmber(string Str, string Str1, string StrB, int Strunmber)
        {
            string innertext = "";
            // A title of two characters or fewer counts as too short, and the short title Str1 is
            // shown instead, cut to the same limit. Example: Str "AB" with Str1 "Notice" and limit
            // 3 yields "Not".
            if (Str.Length > 2)
            {
                if (Str.Length > Strunmber)
                {
                    innertext = Str.Substring(0, Strunmber);
                }
                else
                {
                    innertext = Str;
                }
            }
            else
            {
                if (Str1.Length > Strunmber)
                {
                    innertext = Str1.Substring(0, Strunmber);
                }
                else
                {
                    innertext = Str1;
                }
            }
            // StrB is a style code: a numeric value from 3 to 5 wraps the text in a Coral font
            // tag, and anything else, including non-numeric text, leaves it plain. The tag is
            // added after truncation, so it does not count against Strunmber.
            int B = PageValidate.IsNumber(StrB) ? int.Parse(StrB) : 0;
            if (B >= 3 && B <= 5) innertext = "<font color=Coral>" + innertext + "</font>";
            return innertext;
        }
        /// <summary>
        /// 限制字符数
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="Str1"></param>
        /// <param name="Strunmber"></param>
        /// <returns></returns>
        public static string Str_Unmber(string Str, string Str1, int Strunmber)
        {
            string innertext = "";
            // Same title choice and truncation as the four-argument overload, without the style
            // markup.
            if (Str.Length > 2)
            {
                if (Str.Length > Strunmber)
                {
                    innertext = Str.Substring(0, Strunmber);
                }
                else
                {
                    innertext = Str;
                }
            }
            else
            {
                if (Str1.Length > Strunmber)
                {
                    innertext = Str1.Substring(0, Strunmber);
                }
                else
                {
                    innertext = Str1;
                }
            }
            return innertext;
        }
        /// <summary>
        /// 括号内加HTML样式
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="ReplaceStr"></param>
        /// <returns></returns>
        public static string sReplace(string Str, string ReplaceStr)
        {
            // Every occurrence of ReplaceStr is wrapped in a red font tag, e.g. ("a cat, a cat",
            // "cat") marks both copies. An empty Str is returned before Replace runs, and an empty
            // ReplaceStr makes String.Replace throw ArgumentException.
            return Str.Length > 0 ? Str.Replace(ReplaceStr, "<font color=red>" + ReplaceStr + "</font>") : Str;
        }
        /// <summary>
        /// 去HTML代码
        /// </summary>
        /// <param name="Str"></param>
        /// <returns> 去掉HTML代码 </returns>
        public static string NoHTML(string Str)
        {
            string StrVar = " ,'";//去除字符串
            string[] aStrVar;
            if (Str.Length > 0)
            {
                Str.Replace("<[^>]+>", "");
                Str.Replace("[一-龥]*[^a-zA-Z]*[一-龥]* ", "");
                Str.Replace("[<*>]", "");
                aStrVar = StrVar.Split(',');
                for (int i = 0; i < aStrVar.GetUpperBound(0); i++)
                {
                }
                Str.Trim();
            }
            return Str;
        }
        /// <summary>
        /// 去除HTML类型标记
        /// </summary>
        /// <param name="Htmlstring"></param>
        /// <returns></returns>
        public static string nullReplace(string Htmlstring)
        {
            // The lazy pattern <.+?> ends each match at the first >, so "<b>Hi</b>" becomes "Hi"
            // rather than one match spanning both tags. Because . does not match a newline, a tag
            // broken across lines stays in place.
            System.Text.RegularExpressions.Regex objRegExp = new System.Text.RegularExpressions.Regex("<.+?>");
            Htmlstring = objRegExp.Replace(Htmlstring, "");
            return Htmlstring;
        }
        /// <summary>
        /// 取整理过的Sting
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static string getReplaceStr(string Str)
        {
            // All ASCII spaces are removed first, so " a, b " becomes "a,b" before the comma
            // cleanup.
            Str = Str.Replace(" ", ""); Str = Str.Trim();
            if (Str.Length > 0)
            {
                // A single Replace pass only handles non-overlapping pairs, so it repeats: ",,,"
                // becomes ",," and then ",". Together with the next lines, " a,,b, ,c," ends as
                // "a,b,c".
                while (Str.IndexOf(",,") != -1) { Str = Str.Replace(",,", ","); }
                if (Str.IndexOf(",") != -1)
                {
                    // After the loop at most one comma sits at each end, so one strip per end is
                    // enough. The length check on the next line covers input ",", which is empty
                    // after the first strip.
                    Str = Str.Substring(0, 1) == "," ? Str.Substring(1, Str.Length - 1) : Str;
                    Str = Str.Length > 0 ? Str.Substring(Str.Length - 1, 1) == "," ? Str.Substring(0, Str.Length - 1) : Str : Str;
                }
            }
            return Str;
        }
        #region 图片缩放
        /// <summary>
        /// 按指定大小为图像应用缩放
        /// </summary>
        /// <param name="imageFile"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static byte[] ResizeImageFile(byte[] imageFile, int targetSize)
        {
            // The bytes are decoded, scaled by CalculateDimensions, redrawn into a 24-bit RGB
            // bitmap with bicubic interpolation and returned as JPEG, so any transparency in the
            // source is lost. Data that is not a valid image makes Image.FromStream throw
            // ArgumentException.
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(imageFile)))
            {
                System.Drawing.Size newSize = CalculateDimensions(image.Size, targetSize);
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(newSize.Width, newSize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(resized))
                    {
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        g.DrawImage(image, new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), newSize));
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        resized.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        return ms.GetBuffer();
                    }
                }
            }
        }

        /// <summary>
        /// 实例化尺寸结构  
        /// </summary>
        /// <param name="oldSize"></param>
        /// <param name="targetSize"></param>
        /// <returns></returns>
        private static System.Drawing.Size CalculateDimensions(System.Drawing.Size oldSize, int targetSize)
        {
            // The longer side is scaled to targetSize and the other side by the same ratio,
            // truncated to an int. An image whose longer side is already below targetSize keeps
            // its size. Examples: 800x600 with target 200 takes the width branch and gives
            // 200x150, 300x900 with target 450 gives 150x450, and a square takes the width branch.
            System.Drawing.Size newSize = new System.Drawing.Size();
            //原图小于指定大小时保持原尺寸，否则等比例缩小
            if (oldSize.Height > oldSize.Width)
            {
                if (oldSize.Height < targetSize)
                {
                    newSize.Width = oldSize.Width;
                    newSize.Height = oldSize.Height;
                }
                else
                {
                    newSize.Width = (int)(oldSize.Width * ((float)targetSize / (float)oldSize.Height));
                    newSize.Height = targetSize;
                }
            }
            else
            {
                if (oldSize.Width < targetSize)
                {
                    newSize.Width = oldSize.Width;
                    newSize.Height = oldSize.Height;
                }
                else
                {
                    newSize.Width = targetSize;
                    newSize.Height = (int)(oldSize.Height * ((float)targetSize / (float)oldSize.Width));
                }
            }
            return newSize;
        }
        /// <summary>   
        /// 按指定尺寸为图像应用缩放
        /// </summary>
        /// <param name="imageFile"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static byte[] ResizeImageFile(byte[] imageFile, int width, int height)
        {
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(imageFile)))
            {
                // The size comes back as exactly width by height, so every source is stretched
                // into that box whatever its proportions, e.g. 800x600 into 100x100.
                System.Drawing.Size newSize = CalculateDimensions(image.Size, width, height);
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(newSize.Width, newSize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(resized))
                    {
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        g.DrawImage(image, new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), newSize));
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        resized.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        return ms.GetBuffer();
                    }
                }
            }
        }

        /// <summary>
        /// 实例化尺寸结构   <p>可能的话图标会被拉伸到指定尺寸，这容易造成图片变形，适合对头像的缩放</p>
        /// </summary>
        /// <param name="oldSize"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        private static Size CalculateDimensions(Size oldSize, int width, int height)
        {
            Size newSize = new Size() { Width = width, Height = height };
            return newSize;
        }
        /// <summary>
        /// 按指定正方形大小为图像应用缩放
        /// </summary>
        /// <param name="imageFile"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static byte[] ResizeImageFileSquare(byte[] imageFile, int targetSize)
        {
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(imageFile)))
            {
                // The picture is first fitted with the same longer-side rule, then centred on a
                // white square whose side is the fitted longer side. Example: 800x600 with target
                // 200 fits to 200x150 and is drawn at (0, 25) on a 200x200 canvas.
                System.Drawing.Size newSize1 = CalculateDimensions(image.Size, targetSize);
                using (Bitmap resized = new Bitmap(newSize1.Width, newSize1.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    // targetSize is reassigned to the fitted longer side, so a source smaller than
                    // the target gives a smaller square: 100x60 with target 200 stays 100x60 and
                    // lands at (0, 20) on a 100x100 canvas.
                    targetSize = newSize1.Width > newSize1.Height ? newSize1.Width : newSize1.Height;
                    System.Drawing.Image bmpTemp = new Bitmap(targetSize, targetSize);
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmpTemp))
                    {
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        // White fills the margins that the centred picture does not cover.
                        g.Clear(Color.White);
                        int pointX = (int)((float)(targetSize - newSize1.Width) / 2);
                        int pointY = (int)((float)(targetSize - newSize1.Height) / 2);
                        g.DrawImage(image, new System.Drawing.Rectangle(new System.Drawing.Point(pointX, pointY), newSize1));
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        bmpTemp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        return ms.GetBuffer();
                    }
                }
            }
        }
        #endregion
        #region 绑定无限极类
        /// <summary>
        /// 绑定第一栏目
        /// </summary>
        /// <param name="drpItGroup"></param>
        /// <param name="dt"></param>
        /// <param name="pid"></param>
        public void DropDownListAdd(ComboBox drpItGroup, DataTable dt, string pid)
        {
            // The list is rebuilt from scratch. When pid is not empty, it goes first as an entry
            // whose Key is pid and Value is "0"; each row fills the same slots with column 1 and
            // column 0.
            drpItGroup.Items.Clear();
            if (pid != "") drpItGroup.Items.Add(new DictionaryEntry(pid, "0"));
            if (dt.Rows.Count > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // DBNull is not null, but its ToString is empty, so the second test also skips
                    // rows with a missing column 1.
                    if (dt.Rows[j][1] != null && dt.Rows[j][1].ToString() != "")
                        drpItGroup.Items.Add(new DictionaryEntry(dt.Rows[j][1].ToString(), dt.Rows[j][0].ToString()));
                }
            }
        }
        /// <summary>
        /// 绑定第一栏目
        /// </summary>
        /// <param name="drpItGroup"></param>
        /// <param name="dt"></param>
        /// <param name="pid"></param>
        public void DropDownListAddTree(ComboBox drpItGroup, DataTable dt, string pid)
        {
            drpItGroup.Items.Clear();
            if (pid != "") drpItGroup.Items.Add(new DictionaryEntry(pid, "0"));
            if (dt.Rows.Count > 0)
            {
                // Top-level rows are those sharing the cOrder value of the table's first row, so
                // the table must begin with a top-level row. If row 0 has cOrder 1, the filter is
                // (cOrder='1').
                DataRow[] dr_level0 = dt.Select("(" + dt.Columns["cOrder"].ColumnName + "='" + dt.Rows[0]["cOrder"].ToString() + "')");
                for (int j = 0; j < dr_level0.Length; j++)
                {
                    if (dr_level0[j][1] != null && dr_level0[j][1].ToString() != "")
                    {
                        // Each top-level entry is followed immediately by its whole subtree,
                        // starting at depth 1, so the list reads in pre-order.
                        drpItGroup.Items.Add(new DictionaryEntry(dr_level0[j][1].ToString(), dr_level0[j][0].ToString()));
                        //加载子栏目
                        bindDropChildItem(drpItGroup, dt, dr_level0[j][0].ToString(), 1);
                    }
                }

            }
        }

        /// <summary>
        /// Per_over[d-1] records whether depth d still has siblings to draw: "1" while non-last
        /// children are drawn and "0" once the last child is reached. SpaceLength reads the
        /// ancestor entries to choose between a bar and a blank. A tree deeper than 100 levels
        /// throws IndexOutOfRangeException.
        /// </summary>
        private string[] Per_over = new string[100];

        //加载子栏目
        private void bindDropChildItem(ComboBox drpItGroup, DataTable dt, string id, int length)
        {
            // Children are the rows whose cParentId equals id; these rows also need cName and
            // ClassId columns. Each child is added and then recursed into before the next sibling.
            // The cParentId links must not form a cycle, or the recursion never ends.
            DataRow[] dr_Child = dt.Select(dt.Columns["cParentId"].ColumnName + "='" + id + "'");
            int over = 0;
            // This depth is marked open before any child is drawn. Deeper entries are overwritten
            // by each recursive call before SpaceLength reads them, so stale values from an
            // earlier branch are never used.
            Per_over[length - 1] = "1";

            for (int i = 0; i < dr_Child.Length; i++)
            {
                // On the last child the branch becomes └ and this level is marked closed, so rows
                // beneath that child show a blank instead of ┊ in this column.
                if (i == dr_Child.Length - 1) { over = 1; Per_over[length - 1] = "0"; }
                drpItGroup.Items.Add(new DictionaryEntry(SpaceLength(length, over) + dr_Child[i]["cName"].ToString(), dr_Child[i]["ClassId"].ToString()));
                bindDropChildItem(drpItGroup, dt, dr_Child[i]["ClassId"].ToString(), length + 1);
            }
        }
        //空格长度
        private string SpaceLength(int i, int u)
        {
            string space = "　";
            for (int j = 0; j < i; j++)
            {
                if (j == i - 1)
                {
                    if (u == 1)
                        space += "└";
                    else
                        space += "├";
                }
                if (j < i - 1)
                {
                    if (Per_over[j] != "0")
                        space += "┊　";
                    else
                        space += "　";
                }
            }
            return space;
        }
        #endregion
        /// <summary>
        /// 磁盘编号
        /// </summary>
        /// <returns></returns>

        public static string GetDiskVolumeSerialNumber()
        {

            string sn = "";

            // The WMI object path is fixed to logical disk C:, so the value is that volume's
            // serial number whatever drive the program runs from; Get loads the properties before
            // they are read.
            System.Management.ManagementObject disk = new System.Management.ManagementObject("win32_logicaldisk.deviceid=\"c:\"");

            disk.Get();

            sn = disk.GetPropertyValue("VolumeSerialNumber").ToString();

            return sn;

        }
        /// <summary>
        /// 序列化成Xml方法001
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="filename"></param>
        public static void XmlWrite(System.Data.DataTable dt, string filename)
        {
            // Files go to an AppData folder under the startup path, created on first use. Writing
            // the schema lets XmlGet read the table back with its column types.
            string mystring = System.Windows.Forms.Application.StartupPath + "\\AppData\\";
            if (!System.IO.Directory.Exists(mystring))
            {
                System.IO.Directory.CreateDirectory(mystring);
            }
            dt.WriteXml(mystring + filename, XmlWriteMode.WriteSchema);
        }
        /// <summary>
        /// 序列化成Xml方法002
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="XmlPath"></param>
        /// <param name="filename"></param>
        public static void XmlWrite(System.Data.DataTable dt, string XmlPath, string filename)
        {
            if (!System.IO.Directory.Exists(XmlPath))
            {
                System.IO.Directory.CreateDirectory(XmlPath);
            }
            // XmlPath is joined to filename without a separator, so it must end with a backslash;
            // an existing file is overwritten.
            dt.WriteXml(XmlPath + filename, XmlWriteMode.WriteSchema);
        }
        /// <summary>
        /// 获取XML信息
        /// </summary>
        /// <param name="XmlPath"></param>
        /// <returns></returns>
        public static DataSet XmlGet(string XmlPath)
        {
            DataSet myds = new DataSet();
            // A missing file gives an empty DataSet with no tables rather than an error, so
            // callers should check Tables.Count before indexing.
            if (System.IO.File.Exists(XmlPath))
            {
                myds.ReadXml(XmlPath);
            }
            return myds;
        }
        /// <summary>
        /// 全文首页显示字符数
        /// </summary>
        /// <param name="StrVar"></param>
        /// <param name="number">为总字符数的一半 </param>
        /// <returns></returns>
        public static int GetStrNumber(string StrVar, int number)
        {
            // Counts how many leading characters fit a line width of number. Characters in
            // GetSemiangleList count 0.5 and others count 1. The cut is then moved so that
            // punctuation does not split badly across two parts.
            int StrNumber = StrVar.Length;
            double StrWidth = 0;
            // A non-positive width means no limit and returns the whole length; an empty string
            // returns 0 in both cases.
            if (number <= 0) return StrNumber;
            int  StrEnter= StrVar.IndexOf("\n");
            int  wint= 0;
            for (int i = 0; i < StrVar.Length; i++)
            {
                // A line break within the next two characters ends the count at i, so for
                // "ab\r\ncd" the test fires at i = 2 and returns 2. A break found at i = 0 does
                // not return, and counting continues past it. The bound leaves the last two
                // positions untested.
                if (i < StrVar.Length - 2 && StrVar.IndexOf("\n", i, 2) != -1)
                {
                    StrNumber = i;if (StrNumber > 0)
                    return StrNumber;
                }
                string sf = StrVar.Substring(i, 1);
                if (GetSemiangleList().IndexOf(sf) != -1)
                {
                    StrWidth += 0.5; wint++;
                }
                else
                {
                    // Normalize throws for invalid UTF-16, such as one half of a surrogate pair
                    // cut out by Substring. Each half then counts 0.5, so the pair together counts
                    // 1.
                    try { sf.Normalize(); StrWidth += 1; }
                    catch { StrWidth += 0.5; wint++; }
                }
                StrNumber = i + 1;
                // When the width is reached with an odd count of half-width characters, the
                // current character is dropped so the kept text fills whole width units. Width 3:
                // "中文字" stops at 字 and keeps 3, while "a中文" stops at 文 with wint 1 and keeps 2.
                if ((StrWidth+0.5)>= number)
                { if(wint%2==0) break;
                 StrNumber = i;
                    break;
                }
            }
            // When text remains, the cut moves so the next part does not start with closing
            // punctuation and this part does not end with an opening bracket. If the character at
            // the cut is in GetPointList, the cut moves back one so the preceding character
            // travels with it, and one more if that is punctuation too. Otherwise an opening
            // bracket just before the cut moves to the next part. Example: "你好，世界" cut at 2
            // becomes 1.
            if (StrNumber < StrVar.Length)
            {
                string sf = StrNumber > 0 ? StrVar.Substring(StrNumber, 1) : StrVar.Substring(0, 1);
                if (GetPointList().IndexOf(sf) != -1)
                {
                    StrNumber = StrNumber - 1;
                    sf = StrNumber > 0 ? StrVar.Substring(StrNumber, 1) : StrVar.Substring(0, 1);

                    if (GetPointList().IndexOf(sf) != -1)
                    {
                        StrNumber = StrNumber - 1;
                    }
                    else
                    {
                        sf = StrNumber > 0 ? StrVar.Substring(StrNumber-1, 1) : StrVar.Substring(0, 1);
                        string C = "（|︵|(|［|︹|“|【|︻|〖|《|︽|〈|︿|『|﹃|「|﹁";
                        List<string> sC = DbEngine.GetStringToListB(C);
                        if (sC.IndexOf(sf) != -1)
                        { StrNumber = StrNumber - 1; }
                    }
                }
                else
                {
                    sf = StrNumber > 0 ? StrVar.Substring(StrNumber - 1, 1) : StrVar.Substring(0, 1);
                    string C = "（|︵|(|［|︹|“|【|︻|〖|《|︽|〈|︿|『|﹃|「|﹁";
                    List<string> sC = DbEngine.GetStringToListB(C);
                    if (sC.IndexOf(sf) != -1)
                    { StrNumber = StrNumber - 1; }
                }
            }
            return StrNumber;
        }
        /// <summary>
        /// 判断当num为偶数时显示
        /// </summary>
        /// <param name="StrVar"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        public static Boolean GetSymbolBool(string StrVar, int number)
        {
            // Applies the boundary test GetStrNumber uses after counting. It is true when the
            // character at number is in GetPointList or the one before it is in the
            // opening-bracket list C. number must be above 0 and below the length, else false.
            if (number > 0&&StrVar.Length>number)
            {
                  string sf = StrVar.Substring(number, 1);
                    if (GetPointList().IndexOf(sf) != -1)
                    {
                        return true;
                    }
                    else
                    {
                        sf = StrVar.Substring(number-1, 1);
                        string C = "（|︵|(|［|︹|“|【|︻|〖|《|︽|〈|︿|『|﹃|「|﹁";
                        List<string> sC = DbEngine.GetStringToListB(C);
                        if (sC.IndexOf(sf) != -1)
                        { return true; }
                    }
               return false;
            }
            else  return false;

        }
        public static Boolean IsEndPoint(string StrVar)
        {
            // Only the length test uses Trim; the last raw character is checked, so "好。" is true
            // but "好。 " with a trailing space is false.
            if (StrVar.Trim().Length > 0)
            {
                string sf = StrVar.Substring(StrVar.Length - 1, 1);
                if (GetPointList().IndexOf(sf) != -1)
              { return true; }
             return false;
            }
            else
            return false;
        }
        public static Boolean IsEndEnter(string StrVar)
        {
            // True only when the last character is \n. The trimmed text must be longer than one
            // character, so "a\n" is false because it trims to "a", while "ab\n" is true.
            if (StrVar.Trim().Length > 1)
            {
                string sf = StrVar.Substring(StrVar.Length - 2,2);
                if (sf.EndsWith("\n"))
                { return true; }
                return false;
            }
            else
                return false;
        }
        /// <summary>
        /// 字体处理0: 全部符号将被处理为0
        /// </summary>
        /// <param name="StrVar"></param>
        /// <returns></returns>
        public static string GetSymbolToNull(string StrVar)
        {
            // Mode 0 with symbol true: only the vertical bracket conversion runs, and punctuation
            // is kept.
            return GetSymbolToNull(StrVar, 0, true);
        }
        /// <summary>
        /// 字体处理1: 1 断句处理首行不能是符号
        /// </summary>
        /// <param name="StrVar"></param>
        /// <param name="SymbolToNull"></param>
        /// <returns></returns>
        public static string GetSymbolToNull(string StrVar, int SymbolToNull)
        {
            // With symbol false, brackets stay as they are and only the punctuation handling
            // chosen by SymbolToNull applies.
            return GetSymbolToNull(StrVar, SymbolToNull, false);
        }
        /// <summary>
        /// 字体处理2:Symbol指标 true:全换, #1:引号替换，符号转空;#2:全部符号为空空格
        /// </summary>
        /// <param name="StrVar"></param>
        /// <param name="SymbolToNull"></param>
        /// <returns></returns>
        public static string GetSymbolToNull(string StrVar, int SymbolToNull, bool symbol)
        {
            // Empty or whitespace-only input is returned untouched.
            if (StrVar.Trim().Length < 1) return StrVar;
            if (symbol)
            {
                #region 替换引号等为竖排格式
          
                    // Horizontal brackets and dashes become vertical presentation forms. ASCII ( )
                    // fold into the same forms as the full-width ones, so the original cannot be
                    // recovered exactly.
                    StrVar = StrVar.Replace("（", "︵").Replace("）", "︶").Replace("(", "︵").Replace(")", "︶").Replace("［", "︹").Replace("］", "︺");
                    StrVar = StrVar.Replace("【", "︻").Replace("】", "︼").Replace("〖", "︻").Replace("〗", "︼").Replace("《", "︽").Replace("》", "︾");
                    StrVar = StrVar.Replace("〈", "︿").Replace("〉", "﹀").Replace("『", "﹃").Replace("』", "﹄").Replace("「", "﹁").Replace("」", "﹂").Replace("—", "｜");
                    StrVar = StrVar.Replace("-", "｜").Replace("——", "｜").Replace("﹛", "︷").Replace("﹜", "︸");
                #endregion
            }
            if (SymbolToNull > 0)
            {
                // Any positive mode turns ASCII and full-width sentence marks and quotes into an
                // ASCII space, one character for one, so positions are kept; a mode of 3 or more
                // behaves like 1.
                StrVar = StrVar.Replace(",", " ").Replace(";", " ").Replace(":", " ");
                StrVar = StrVar.Replace("，", " ").Replace("。", " ").Replace("；", " ").Replace("：", " ").Replace("、", " ");
                StrVar = StrVar.Replace("？", " ").Replace("‘", " ").Replace("’", " ").Replace("“", " ").Replace("”", " ").Replace("！", " ");
            }
            // Mode 2 then deletes every ASCII and full-width space, including those just inserted.
            // "你好，世界" gives "你好世界", where mode 1 gives "你好 世界".
            if (SymbolToNull.Equals(2))
            {
                StrVar = StrVar.Replace(" ", "").Replace("　", "");
            }

            return StrVar;
        }
        /// <summary>
        /// 字符处理3:将英文半腰的空格替换为全腰的空格
        /// </summary>
        /// <param name="StrVar"></param>
        /// <returns></returns>
        public static string GetSpaceReplace(string StrVar)
        { return StrVar.Replace(" ", "　"); }
        /// <summary>
        /// 需要判断半腰字符
        /// </summary>
        /// <param name="StrVar"></param>
        /// <returns></returns>
        public static  int GetSemiangleNumber(string StrVar)
        {
            // Counts characters found in GetSemiangleList, which lists the ASCII space as its last
            // entry. Whitespace-only input still returns 0 because of the Trim check, e.g. "   "
            // gives 0 but "a b" gives 3.
            int  x = 0;

            if (StrVar.Trim().Length > 0)
            {
                for (int i = 0; i < StrVar.Length; i++)
                {
                    string sf = StrVar.Substring(i, 1);
                    if (GetSemiangleList().IndexOf(sf) != -1)
                    {
                        x++;
                    }
                }
            }
            return x;
        }
        /// <summary>
        /// 判断标点符号 
        /// </summary>
        /// <returns></returns>
        public static List<string> GetRotation90List()
        {
            // Entries such as …… and —— are two characters long, so they only match a lookup of a
            // two-character string.
            string List = "（|）|(|)|［|］|【|】|〖|〗|《|》|〈|〉|『|』|「|」|—|-|﹛|﹜|…|……|——";
            return DbEngine.GetStringToListB(List);
        }
        /// <summary>
        /// 把半腰的空格 用 改为 全腰空格
        /// </summary>
        /// <returns> 获取半腰符号</returns>
        public static List<string> GetSemiangleList()
        {
            // Half-width set of ASCII punctuation, digits, letters and, last, a space. A new list
            // is built on every call, and GetStrNumber and IsSemiangle call this once per
            // character examined.
            string  List = ",|.|?|;|:|'|0|1|2|3|4|5|6|7|8|9|(|)|[|]|{|}|<|>|/|=|+|-|_|*|&|^|%|$|#|@|!|~|`|a|A|b|B|c|C|d|D|e|E|f|F|g|G|h|H|i|I|j|J|k|K|l|L|m|M|n|N|o|O|p|P|q|Q|r|R|s|S|t|T|u|U|v|V|w|W|x|X|y|Y|z|Z| ";
            return DbEngine.GetStringToListB(List);
        }
        /// <summary>
        /// 检测标点符号
        /// </summary>
        /// <param name="StrVar"></param>
        /// <returns></returns>
        public static Boolean IsSemiangle(string StrVar)
        {
            // True as soon as any one character is half-width; an empty string gives false.
            bool  x = false;
            if (StrVar.Length > 0)
            {
                for (int i = 0; i < StrVar.Length; i++)
                {
                    if (GetSemiangleList().IndexOf(StrVar.Substring(i, 1)) != -1) { x = true; break; }
                }
            }
            return x;
        }
        /// <summary>
        /// 判断是否符号
        /// </summary>
        /// <returns></returns>
        public static List<string> GetPointList()
        {
            // Closing and sentence-ending marks in ASCII, full-width and vertical forms. Opening
            // brackets are kept in the separate list C inside GetStrNumber and GetSymbolBool.
            string List = ",|.|?|;|:|'|!|，|。|？|！|；|：|’|、|”|）|︶|)|］|︺|︾|》|︼|〗|』|﹄|〉|﹀|」|﹂";
            return DbEngine.GetStringToListB(List);
        }
        /// <summary>
        /// 1为简体转换繁体
        /// 2为繁体转换简体
        /// 3为简繁互换
        /// 6为简体转换繁体
        /// </summary>
        /// <param name="StrVar"></param>
        /// <param name="Jsfont"></param>
        /// <returns></returns>
        public static string GetJSFont(string StrVar, int Jsfont)
        {
            // Modes 1 and 6 map from strjs to strft and mode 2 maps back. Mode 3 tries strjs first
            // and then strft for each character. Any other mode copies the text unchanged, as does
            // whitespace-only input.
            string S = string.Empty;
            if (StrVar.Trim().Length < 1) return StrVar;
            string strjs = "万与专业丛东丝丢两严丧个临为丽举义乌乐乔习乡书买乱争亏亘亚产亩亲亵亿仅从仑仓仪们价众优会伛伞伟传伤伥伦伧伪伫体佥侠侣侥侦侧侨侩侪侬俣俦俨俩俪俭债倾偬偻偾偿傥傧储傩儿兑兖党兰关兴兹养兽冁内冈册写军农冯冲决况冻净凄凉减凑凛凤凫凭凯击凿刍刘则刚创删别刭刹刽刿剀剂剐剑剥剧劝办务劢动励劲劳势勋匀匦匮区医华协单卖卢卤卧卫却卺厂厅历厉压厌厍厕厢厣厦厨厩县参双发变叙叠叶号叹叽吓吕吗吨听启吴呐呒呓呕呖呗员呙呛呜咏咙咛响哑哒哓哔哕哗哙哜哝哟唛唠唢唤啧啬啭啮啸喷喽喾嗫嗳嘘嘤嘱噜嚣团园囱围囵国图圆圣圹场坏块坚坛坜坝坞坟坠垄垆垒垦垩垫垭垲埘埙埚堑堕墙壮声壳壶处备复够头夹夺奁奂奋奖奥妆妇妈妩妪妫姗娄娅娆娇娈娱娲娴婴婵婶媪嫒嫔嫱嬷孙学孪宁宝实宠审宪宫宽宾寝对寻导寿将尔尘尝尧尴尽层屉届属屡屦屿岁岂岖岗岘岚岛岭岿峄峡峤峥峦崂崃崭嵘嵛嵝巅巩巯币帅师帏帐帜带帧帮帱帻帼幂广庆庐庑库应庙庞废廪开异弃弑张弥弪弯弹强归当录彦彻径徕忆忏忧忾怀态怂怃怄怅怆怜总怼怿恋恒恳恶恸恹恺恻恼恽悦悫悬悭悯惊惧惨惩惫惬惭惮惯愠愤愦慑懑懒懔戆戋戏戗战戬户执扩扪扫扬扰抚抛抟抠抡抢护报担拟拢拣拥拦拧拨择挚挛挝挞挟挠挡挢挣挤挥捞损捡换捣据掳掴掷掸掺掼揽揿搀搁搂搅携摄摅摆摇摈摊撄撑撵撷撸撺擞攒敌敛数斋斓斩断无旧时旷昙昼显晋晓晔晕晖暂暧术机杀杂权条来杨杩极构枞枢枣枥枨枪枫枭柠柽栀栅标栈栉栊栋栌栎栏树栖样栾桠桡桢档桤桥桦桧桨桩梦检棂椁椟椠椤椭楼榄榇榈榉槛槟槠横樯樱橥橱橹橼檩欢欤欧歼殁殇残殒殓殚殡殴毁毂毕毙毡毵氇气氢氩氲氽汇汉汤汹沟没沣沤沥沦沧沩沪泞泪泶泷泸泺泻泼泽泾洁洒洼浃浅浆浇浈浊测浍济浏浑浒浓浔涛涝涞涟涠涡涣涤润涧涨涩淀渊渌渍渎渐渑渔渖渗温湾湿溃溅溆滗滚滞滟滠满滢滤滥滦滨滩潆潇潋潍潜潴澜濑濒灏灭灯灵灾灿炀炉炖炜炝点炼炽烁烂烃烛烟烦烧烨烩烫烬热焕焖焘爱爷牍牵牺犊状犷犹狈狞独狭狮狯狰狱狲猃猎猕猡猪猫献獭玑玛玮环现玺珏珐珑珲琏琐琼瑶瑷璎瓒瓯电画畅畲畴疖疗疟疠疡疮疯痈痉痒痨痪痫痹瘅瘗瘪瘫瘾瘿癞癣癫皑皱皲盏盐监盖盗盘眯着睁睐睑睾瞒瞩矫矶矾矿砀码砖砗砚砺砻砾础硕硖硗确硷碍碛碜碱礴礼祢祯祷祸禀禄禅离秃秆种秘积称秽税稣稳穑穷窃窍窑窜窝窥窦窭竖竞笃笋笔笕笺笼笾筚筛筝筹签简箦箧箨箩箪箫篑篓篮篱簖籁籴类粜粝粤粪粮糁紧絷纠纡红纣纤纥约级纨纩纪纫纬纭纯纰纱纲纳纵纶纷纸纹纺纽纾线绀绁绂练组绅细织终绉绊绋绌绍绎经绐绑绒结绕绗绘给绚绛络绝绞统绠绡绢绣绥绦继绨绩绪绫续绮绯绰绲绳维绵绶绷绸绺绻综绽绾绿缀缁缂缃缄缅缆缇缈缉缋缌缍缎缏缑缒缓缔缕编缗缘缙缚缛缜缝缟缠缡缢缣缤缥缦缧缨缩缪缫缬缭缮缯缱缲缳缴缵罂网罗罚罢罴羁羟羡翘耧耸耻聂聋职聍联聩聪肃肠肤肮肾肿胀胁胄胆胜胧胪胫胶脉脍脏脐脑脓脔脚脱脶脸腊腻腽腾膑舆舣舰舱舻艰艳艺节芈芗芜芦苁苇苈苋苌苍苎苏苹茎茏茑茔茕茧荆荚荛荜荞荟荠荡荣荤荥荦荧荨荩荪荫荭药莅莱莲莳莴莶获莸莹莺萝萤营萦萧萨葱蒇蒉蒋蒌蓝蓟蓠蓣蓥蓦蔷蔹蔺蔼蕲蕴薮藓虏虑虚虬虽虾虿蚀蚁蚂蚕蚬蛊蛎蛏蛮蛰蛱蛲蛳蛴蜕蜗蜡蝇蝈蝉蝎蝼蝾蠼衅衔补衬衮袄袅袜袭装裆裢裣裤裥褛褴见观规觅视觇览觉觊觋觌觎觏觐觑觞触觯誉誊计订讣认讥讦讧讨让讪讫训议讯记讲讳讴讵讶讷许讹论讼讽设访诀证诂诃评诅识诈诉诊诋诌词诎诏译诒诓诔试诖诗诘诙诚诛诜话诞诟诠诡询诣诤该详诧诨诩诫诬语诮误诰诱诲诳说诵诶请诸诹诺读诼诽课诿谀谁谂调谄谅谆谇谈谊谋谌谍谎谏谐谑谒谓谔谕谖谗谘谙谚谛谜谝谟谠谡谢谣谤谥谦谧谨谩谪谫谬谭谮谯谰谱谲谳谴谵谶贝贞负贡财责贤败账货质贩贪贫贬购贮贯贰贱贲贳贴贵贶贷贸费贺贻贼贽贾贿赀赁赂赃资赅赆赇赈赉赊赋赌赎赏赐赓赔赕赖赘赙赚赛赜赝赞赠赡赢赣赵赶趋趱趸跃跄跞践跷跸跹跻踊踌踪踬踯蹑蹒蹰蹿躏躜躯车轧轨轩轫转轭轮软轰轲轳轴轵轶轸轹轺轻轼载轾轿辁辂较辄辅辆辇辈辉辊辋辍辎辏辐辑输辔辕辖辗辘辙辚辞辩辫边辽达迁过迈运还这进远违连迟迩迳迹适选逊递逦逻遗遥邓邝邬邮邹邺邻郏郐郑郓郦郧郸酝酱酽酾酿释鉴銮錾钆钇针钉钊钋钌钍钏钐钒钓钔钕钗钙钛钜钝钞钟钠钡钢钣钤钥钦钧钨钩钪钫钬钭钮钯钰钱钲钳钴钵钶钸钹钺钻钼钽钾钿铀铁铂铃铄铅铆铈铉铊铋铌铍铎铐铑铒铕铖铗铙铛铜铝铟铠铡铢铣铤铥铧铨铩铪铫铬铭铮铯铰铱铲铳铴铵银铷铸铹铺铼铽链铿销锁锂锄锅锆锇锈锉锊锋锌锐锑锒锓锔锕锖锗错锚锛锞锟锡锢锣锤锥锦锩锬锭键锯锰锱锲锴锵锶锷锸锹锺锻锼锾镀镁镂镄镆镇镉镊镌镍镏镐镑镒镓镔镕镖镗镘镙镛镜镝镞镟镡镣镤镦镧镨镪镫镬镭镯镰镱镳镶长门闩闪闫闭问闯闰闱闲闳间闵闶闷闸闹闺闻闼闽闾阀阁阂阃阄阅阆阈阉阊阋阌阍阎阏阐阑阒阔阕阖阗阙阚队阳阴阵阶际陆陇陈陉陕陧陨险随隐隶隽难雏雠雳雾霁霭靓静靥鞑鞯韦韧韩韪韫韬韵页顶顷顸项顺须顼顽顾顿颀颁颂颃预颅领颇颈颉颊颌颍颏颐频颓颔颖颗题颚颛颜额颞颟颠颡颢颤颦颧风飑飒飓飕飘飙飞飨餍饥饧饨饩饪饫饬饭饮饯饰饱饲饴饵饶饷饺饼饽饿馀馁馄馅馆馈馊馋馍馏馐馑馒馔马驭驮驯驰驱驳驴驵驶驷驸驹驺驻驼驽驾驿骀骁骂骄骅骆骇骈骊骋验骏骐骑骒骓骖骗骘骚骛骜骝骞骟骠骡骢骣骤骥骧髅髋髌鬓魇魉鱼鱿鲁鲂鲅鲈鲋鲍鲎鲐鲑鲒鲔鲕鲚鲛鲜鲞鲟鲠鲡鲢鲣鲤鲥鲦鲧鲨鲩鲫鲭鲮鲰鲱鲲鲳鲵鲶鲷鲸鲻鲽鳃鳄鳅鳆鳇鳌鳍鳎鳏鳐鳓鳔鳕鳖鳗鳜鳝鳞鳟鳢鸟鸠鸡鸢鸣鸥鸦鸨鸩鸪鸫鸬鸭鸯鸱鸲鸳鸵鸶鸷鸸鸹鸺鸽鸾鸿鹁鹂鹃鹄鹅鹆鹇鹈鹉鹊鹌鹎鹏鹑鹕鹗鹘鹜鹞鹣鹤鹦鹧鹨鹩鹪鹫鹬鹭鹰鹳鹾麦麸麽黄黉黩黪黾鼋鼍鼹齐齑齿龀龃龄龅龆龇龈龉龊龋龌龙龚龛龟后台";
            string strft = "萬與專業叢東絲丟兩嚴喪個臨為麗舉義烏樂喬習鄉書買亂爭虧亙亞產畝親褻億僅從侖倉儀們價眾優會傴傘偉傳傷倀倫傖偽佇體僉俠侶僥偵側僑儈儕儂俁儔儼倆儷儉債傾傯僂僨償儻儐儲儺兒兌兗黨蘭關興茲養獸囅內岡冊寫軍農馮沖決況凍淨淒涼減湊凜鳳鳧憑凱擊鑿芻劉則剛創刪別剄剎劊劌剴劑剮劍剝劇勸辦務勱動勵勁勞勢勛勻匭匱區醫華協單賣盧鹵臥衛卻巹廠廳歷厲壓厭厙廁廂厴廈廚廄縣參雙發變敘疊葉號嘆嘰嚇呂嗎噸聽啟吳吶嘸囈嘔嚦唄員咼嗆嗚詠嚨嚀響啞噠嘵嗶噦嘩噲嚌噥喲嘜嘮嗩喚嘖嗇囀嚙嘯噴嘍嚳囁噯噓嚶囑嚕囂團園囪圍圇國圖圓聖壙場壞塊堅壇壢壩塢墳墜壟壚壘墾堊墊埡塏塒塤堝塹墮牆壯聲殼壺處備復夠頭夾奪奩奐奮獎奧妝婦媽嫵嫗媯姍婁婭嬈嬌孌娛媧嫻嬰嬋嬸媼嬡嬪嬙嬤孫學孿寧寶實寵審憲宮寬賓寢對尋導壽將爾塵嘗堯尷盡層屜屆屬屢屨嶼歲豈嶇崗峴嵐島嶺巋嶧峽嶠崢巒嶗崍嶄嶸崳嶁巔鞏胇幣帥師幃帳幟帶幀幫幬幘幗冪廣慶廬廡庫應廟龐廢廩開異棄弒張彌弳彎彈強歸當錄彥徹徑徠憶懺憂愾懷態慫憮慪悵愴憐總懟懌戀恆懇惡慟懨愷惻惱惲悅愨懸慳憫驚懼慘懲憊愜慚憚慣慍憤憒懾懣懶懍戇戔戲戧戰戩戶執擴捫掃揚擾撫拋摶摳掄搶護報擔擬攏揀擁攔擰撥擇摯攣撾撻挾撓擋撟掙擠揮撈損撿換搗據擄摑擲撣摻摜攬撳攙擱摟攪攜攝攄擺搖擯攤攖撐攆擷擼攛擻攢敵斂數齋斕斬斷無舊時曠曇晝顯晉曉曄暈暉暫曖朮機殺雜權條來楊榪極構樅樞棗櫪棖槍楓梟檸檉梔柵標棧櫛櫳棟櫨櫟欄樹棲樣欒椏橈楨檔榿橋樺檜槳樁夢檢櫺槨櫝槧欏橢樓欖櫬櫚櫸檻檳櫧橫檣櫻櫫櫥櫓櫞檁歡歟歐殲歿殤殘殞殮殫殯毆毀轂畢斃氈毿氌氣氫氬氳汆匯漢湯洶溝沒灃漚瀝淪滄溈滬濘淚澩瀧瀘濼瀉潑澤涇潔灑窪浹淺漿澆湞濁測澮濟瀏渾滸濃潯濤澇淶漣潿渦渙滌潤澗漲澀澱淵淥漬瀆漸澠漁瀋滲溫灣濕潰濺漵潷滾滯灩灄滿瀅濾濫灤濱灘瀠瀟瀲濰潛瀦瀾瀨瀕灝滅燈靈災燦煬爐燉煒熗點煉熾爍爛烴燭煙煩燒燁燴燙燼熱煥燜燾愛爺牘牽犧犢狀獷猶狽獰獨狹獅獪猙獄猻獫獵獼玀豬貓獻獺璣瑪瑋環現璽玨琺瓏琿璉瑣瓊瑤璦瓔瓚甌電畫暢畬疇癤療瘧癘瘍瘡瘋癰痙癢癆瘓癇痺癉瘞癟癱癮癭癩癬癲皚皺皸盞鹽監蓋盜盤瞇著睜睞瞼睪瞞矚矯磯礬礦碭碼磚硨硯礪礱礫礎碩硤磽確鹼礙磧磣鹼礡禮檷禎禱禍稟祿禪離禿稈種祕積稱穢稅穌穩穡窮竊竅窯竄窩窺竇窶豎競篤筍筆筧箋籠籩篳篩箏籌簽簡簀篋籜籮簞簫簣簍籃籬籪籟糴類糶糲粵糞糧糝緊縶糾紆紅紂纖紇約級紈纊紀紉緯紜純紕紗綱納縱綸紛紙紋紡紐紓線紺紲紱練組紳細織終縐絆紼絀紹繹經紿綁絨結繞絎繪給絢絳絡絕絞統綆綃絹繡綏絛繼綈績緒綾續綺緋綽緄繩維綿綬繃綢綹綣綜綻綰綠綴緇緙緗緘緬纜緹緲緝繢緦綞緞緶緱縋緩締縷編緡緣縉縛縟縝縫縞纏縭縊縑繽縹縵縲纓縮繆繅纈繚繕繒繾繰繯繳纘罌網羅罰罷羆羈羥羨翹耬聳恥聶聾職聹聯聵聰肅腸膚骯腎腫脹脅冑膽勝朧臚脛膠脈膾臟臍腦膿臠腳脫腡臉臘膩膃騰臏輿艤艦艙艫艱艷藝節羋薌蕪蘆蓯葦藶莧萇蒼苧蘇蘋莖蘢蔦塋煢繭荊莢蕘蓽蕎薈薺蕩榮葷滎犖熒蕁藎蓀蔭葒藥蒞萊蓮蒔萵薟獲蕕瑩鶯蘿螢營縈蕭薩蔥蕆蕢蔣蔞藍薊蘺蕷鎣驀薔蘞藺藹蘄蘊藪蘚虜慮虛虯雖蝦蠆蝕蟻螞蠶蜆蠱蠣蟶蠻蟄蛺蟯螄蠐蛻蝸蠟蠅蟈蟬蠍螻蠑蠷釁銜補襯袞襖裊襪襲裝襠褳襝褲襉褸襤見觀規覓視覘覽覺覬覡覿覦覯覲覷觴觸觶譽謄計訂訃認譏訐訌討讓訕訖訓議訊記講諱謳詎訝訥許訛論訟諷設訪訣証詁訶評詛識詐訴診詆謅詞詘詔譯詒誆誄試詿詩詰詼誠誅詵話誕詬詮詭詢詣諍該詳詫諢詡誡誣語誚誤誥誘誨誑說誦誒請諸諏諾讀諑誹課諉諛誰諗調諂諒諄誶談誼謀諶諜謊諫諧謔謁謂諤諭諼讒諮諳諺諦謎諞謨讜謖謝謠謗謚謙謐謹謾謫譾謬譚譖譙讕譜譎讞譴譫讖貝貞負貢財責賢敗賬貨質販貪貧貶購貯貫貳賤賁貰貼貴貺貸貿費賀貽賊贄賈賄貲賃賂贓資賅贐賕賑賚賒賦賭贖賞賜賡賠賧賴贅賻賺賽賾贗贊贈贍贏贛趙趕趨趲躉躍蹌躒踐蹺蹕躚躋踴躊蹤躓躑躡蹣躕躥躪躦軀車軋軌軒軔轉軛輪軟轟軻轤軸軹軼軫轢軺輕軾載輊轎輇輅較輒輔輛輦輩輝輥輞輟輜輳輻輯輸轡轅轄輾轆轍轔辭辯辮邊遼達遷過邁運還這進遠違連遲邇逕跡適選遜遞邐邏遺遙鄧鄺鄔郵鄒鄴鄰郟鄶鄭鄆酈鄖鄲醞醬釅釃釀釋鑑鑾鏨釓釔針釘釗釙釕釷釧釤釩釣鍆釹釵鈣鈦鉅鈍鈔鐘鈉鋇鋼鈑鈐鑰欽鈞鎢鉤鈧鈁鈥鈄鈕鈀鈺錢鉦鉗鈷缽鈳鈽鈸鉞鑽鉬鉭鉀鈿鈾鐵鉑鈴鑠鉛鉚鈰鉉鉈鉍鈮鈹鐸銬銠鉺銪鋮鋏鐃鐺銅鋁銦鎧鍘銖銑鋌銩鏵銓鎩鉿銚鉻銘錚銫鉸銥鏟銃鐋銨銀銣鑄鐒鋪錸鋱鏈鏗銷鎖鋰鋤鍋鋯鋨鏽銼鋝鋒鋅銳銻鋃鋟鋦錒錆鍺錯錨錛錁錕錫錮鑼錘錐錦錈錟錠鍵鋸錳錙鍥鍇鏘鍶鍔鍤鍬鍾鍛鎪鍰鍍鎂鏤鐨鏌鎮鎘鑷鐫鎳鎦鎬鎊鎰鎵鑌鎔鏢鏜鏝鏍鏞鏡鏑鏃鏇鐔鐐鏷鐓鑭鐠鏹鐙鑊鐳鐲鐮鐿鑣鑲長門閂閃閆閉問闖閏闈閑閎間閔閌悶閘鬧閨聞闥閩閭閥閣閡閫鬮閱閬閾閹閶鬩閿閽閻閼闡闌闃闊闋闔闐闕闞隊陽陰陣階際陸隴陳陘陝隉隕險隨隱隸雋難雛讎靂霧霽靄靚靜靨韃韉韋韌韓韙韞韜韻頁頂頃頇項順須頊頑顧頓頎頒頌頏預顱領頗頸頡頰頜潁頦頤頻頹頷穎顆題顎顓顏額顳顢顛顙顥顫顰顴風颮颯颶颼飄飆飛饗饜飢餳飩餼飪飫飭飯飲餞飾飽飼飴餌饒餉餃餅餑餓餘餒餛餡館饋餿饞饃餾饈饉饅饌馬馭馱馴馳驅駁驢駔駛駟駙駒騶駐駝駑駕驛駘驍罵驕驊駱駭駢驪騁驗駿騏騎騍騅驂騙騭騷騖驁騮騫騸驃騾驄驏驟驥驤髏髖髕鬢魘魎魚魷魯魴鱍鱸鮒鮑鱟鮐鮭鮚鮪鮞鱭鮫鮮鯗鱘鯁鱺鰱鰹鯉鰣鰷鯀鯊鯇鯽鯖鯪鯫鯡鯤鯧鯢鯰鯛鯨鯔鰈鰓鱷鰍鰒鰉鰲鰭鰨鰥鰩鰳鰾鱈鱉鰻鱖鱔鱗鱒鱧鳥鳩雞鳶鳴鷗鴉鴇鴆鴣鶇鸕鴨鴦鴟鴝鴛鴕鷥鷙鴯鴰鵂鴿鸞鴻鵓鸝鵑鵠鵝鵒鷴鵜鵡鵲鵪鵯鵬鶉鶘鶚鶻鶩鷂鶼鶴鸚鷓鷚鷯鷦鷲鷸鷺鷹鸛鹺麥麩麼黃黌黷黲黽黿鼉鼴齊齏齒齔齟齡齙齠齜齦齬齪齲齷龍龔龕龜後臺";

            // strjs and strft are aligned by position: the character at index n of one pairs with
            // index n of the other, so an edit must insert at the same index in both. Each UTF-16
            // unit is looked up alone and copied unchanged when absent.
            int n = -1;
            for (int i = 0; i < StrVar.Length; i++)
            {
                string H;
                H = StrVar.Substring(i, 1);
               switch (Jsfont)
                {//1为简体转换繁体 2为繁体转换简体
                    case 1:
                        n = strjs.IndexOf(H);
                        if (n > -1)
                            H = strft.Substring(n, 1);
                        break;
                    case 2:
                         // If a character occurs more than once in strft, IndexOf takes the first
                         // occurrence, so the reverse mapping returns the partner of that first
                         // position.
                         n = strft.IndexOf(H);
                        if (n > -1)
                            H = strjs.Substring(n, 1);
                        break;
                    case 3:
                      n= strjs.IndexOf(H);
                        if (n > -1)
                            H = strft.Substring(n, 1);
                        else
                        {
                            n = strft.IndexOf(H);
                            if (n > -1)
                            {
                                H = strjs.Substring(n, 1);
                            }
                        }
                        break;
                    case 6:
                        n = strjs.IndexOf(H);
                        if (n > -1) H = strft.Substring(n, 1);
                        break;
                    default:
                        break;
                        }
                S += H;
                }
            return S;
        }
        #region 输入状态函数
        /// <summary>
        /// Win32 IME calls through imm32.dll. The two constants are the full-shape conversion bit
        /// and the hotkey ID that toggles between full and half shape.
        /// </summary>
        public static class clsIme
        {
            public const int IME_CMODE_FULLSHAPE = 0x8;
            public const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;


            [System.Runtime.InteropServices.DllImport("imm32.dll")]
            public static extern IntPtr ImmGetContext(IntPtr hwnd);
            [System.Runtime.InteropServices.DllImport("imm32.dll")]
            public static extern bool ImmGetOpenStatus(IntPtr himc);
            [System.Runtime.InteropServices.DllImport("imm32.dll")]
            public static extern bool ImmSetOpenStatus(IntPtr himc, bool b);
            [System.Runtime.InteropServices.DllImport("imm32.dll")]
            public static extern bool ImmGetConversionStatus(IntPtr himc, ref int lpdw, ref int lpdw2);
            [System.Runtime.InteropServices.DllImport("imm32.dll")]
            public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);

            /// <summary>
            /// The form's Paint and every control's Enter event re-run the check, so the IME is
            /// forced back to half-width whenever the form repaints or focus moves. Only controls
            /// present at this call are hooked, and calling SetIme twice subscribes the handlers
            /// twice.
            /// </summary>
            public static void SetIme(Form frm)
            {
                frm.Paint += new PaintEventHandler(frm_Paint);
                ChangeAllControl(frm);
            }
            public static void SetIme(Control ctl)
            {
                ChangeAllControl(ctl);
            }

            /// <summary>
            /// Checks the given window once, without hooking any events.
            /// </summary>
            public static void SetIme(IntPtr Handel)
            {
                ChangeControlIme(Handel);
            }

            private static void ChangeAllControl(Control ctl)
            {
                // The parent is hooked before recursing into its children, so every nested control
                // that exists now is covered.
                ctl.Enter += new EventHandler(ctl_Enter);
                foreach (Control child in ctl.Controls)
                {
                    ChangeAllControl(child);
                }
            }
            private static void frm_Paint(object sender, PaintEventArgs e)
            {
                ChangeControlIme(sender);
            }
            private static void ctl_Enter(object sender, EventArgs e)
            {
                ChangeControlIme(sender);

            }
            private static void ChangeControlIme(object sender)
            {
                Control ctl = (Control)sender;
                // Reading Handle creates the window handle if the control does not have one yet.
                ChangeControlIme(ctl.Handle);
            }
            private static void ChangeControlIme(IntPtr h)
            {

                // Nothing happens while the IME is closed. When it is open and the conversion mode
                // has the full-shape bit set, the toggle hotkey is simulated: a mode of 0x9 has
                // bit 0x8 and is switched, while 0x1 is left alone. The hotkey flips the state,
                // which is why the bit is tested first.
                IntPtr himc = ImmGetContext(h);
                if (ImmGetOpenStatus(himc))
                {
                    //清除状态
                    int lpdw = 0, lpdw2 = 0;
                    bool bl = ImmGetConversionStatus(himc, ref lpdw, ref lpdw2);
                    //IME_CMODE_FULLSHAPE为全角时切换为半角
                    if (bl && (lpdw & IME_CMODE_FULLSHAPE) > 0)
                    {
                        ImmSimulateHotKey(h, IME_CHOTKEY_SHAPE_TOGGLE);
                    }
                }
            }
        }
        #endregion
    }
}
