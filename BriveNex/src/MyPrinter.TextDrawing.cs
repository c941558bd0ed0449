/*
 * Draws one line of text glyph by glyph into a box on a GDI+ Graphics and returns the part that
 * did not fit, so a caller passes each return value back in until it comes back empty. The GetVar
 * overloads all funnel into the twelve-argument version, taking defaults from the shared TheFont,
 * ColorThe and FontMargin, with left alignment and box margins on. That version cleans the text
 * and splits off what fits in wValue. It then picks a per-glyph step and start point from Align
 * and draws each character, either upright or through a temporary rotation of the Graphics
 * transform that is undone after each glyph. When nothing remains it records the end position in
 * DocCurrentXY, and the GetWife overloads only forward with extra zero arguments.
 */
using System;
using System.Drawing;

namespace BriveNex
{
    /// <summary>
    /// 文件名：MyPrinter.cs
    /// 功能描述：处理打印的信息，获得指定的内容函数
    /// 修改时间: 2013年5月1日
    /// </summary>
    public partial class MyPrinter
    {
        #region 获得内容
        /// <summary>
        /// 获得内容  竖排显示打印
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <returns>返回处理剩下的文本</returns>

        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var)
        {
            string S = string.Empty;
            // Fills the rest from TheFont, ColorThe and FontMargin with boolH true, Align 0 and
            // box margins on. Every GetVar overload forwards this way to the twelve-argument
            // version, differing only in which defaults the caller overrides.
            S = GetVar(g, xValue, yValue, wValue, var, TheFont, ColorThe, true, 0, true, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  竖排显示打印
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont)
        {
            string S = string.Empty;
            S = GetVar(g, xValue, yValue, wValue, var, AFont, ColorThe, true, 0, true, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="boolH">是否横行显示文本 False则竖排显示文本</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, bool boolH)
        {
            string S = string.Empty;
            S = GetVar(g, xValue, yValue, wValue, var, TheFont, ColorThe, boolH, 0, true, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <param name="boolH">是否横行显示文本 False则竖排显示文本</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont, bool boolH)
        {
            string S = string.Empty;
            S = GetVar(g, xValue, yValue, wValue, var, AFont, ColorThe, boolH, 0, true, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <param name="AFontColor">文本颜色</param>
        /// <param name="boolH">是否横行显示文本 False则竖排显示文本</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont, Color AFontColor, bool boolH)
        {
            string S = string.Empty;
            S = GetVar(g, xValue, yValue, wValue, var, AFont, AFontColor, boolH, 0, true, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印 和 可选对齐方式
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <param name="BoolH">是否横行显示文本 false则竖排显示文本</param>
        /// <param name="Align">内容对齐方式 0左顶格方式(默认)，1右顶格方式，2右底格方式，3中对齐方式，4两端对齐</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont, bool boolH, int Align)
        {
            string S = string.Empty;
            S = GetVar(g, xValue, yValue, wValue, var, AFont, ColorThe, boolH, Align, true, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印 和 可选对齐方式
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <param name="AFontColor">文本颜色</param>
        /// <param name="BoolH">是否横行显示文本 false则竖排显示文本</param>
        /// <param name="Align">内容对齐方式 0左顶格方式(默认)，1右顶格方式，2右底格方式，3中对齐方式，4两端对齐</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont, Color AFontColor, bool boolH, int Align)
        {
            string S = string.Empty;
            S = GetVar(g, xValue, yValue, wValue, var, AFont, AFontColor, boolH, Align, true, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印 和 可选对齐方式
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <param name="AFontColor">文本颜色</param>
        /// <param name="BoolH">是否横行显示文本 false则竖排显示文本</param>
        /// <param name="Align">内容对齐方式 0左顶格方式(默认)，1右顶格方式，2右底格方式，3中对齐方式，4两端对齐</param>
        /// <param name="boolBoxMargin">是否启用框边距</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont, Color AFontColor, bool boolH, int Align, bool boolBoxMargin)
        {
            string S = string.Empty;
            S = GetVar(g, xValue, yValue, wValue, var, AFont, AFontColor, boolH, Align, boolBoxMargin, FontMargin);
            return S;
        }
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印 和 可选对齐方式
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <param name="AFontColor">文本颜色</param>
        /// <param name="BoolH">是否横行显示文本 false则竖排显示文本</param>
        /// <param name="Align">内容对齐方式 0左顶格方式(默认)，1右顶格方式，2右底格方式，3中对齐方式，4两端对齐</param>
        /// <param name="boolBoxMargin">是否启用框边距</param>
        /// <param name="fontmargin">行距</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont, Color AFontColor, bool boolH, int Align, bool boolBoxMargin, double fontmargin)
        {
            string S = string.Empty;
            // RotationLR 0 selects the plain path, with no reversal and no forced rotation except
            // for glyphs the rotation lists pick out.
            S = GetVar(g, xValue, yValue, wValue, var, AFont, AFontColor, boolH, Align, boolBoxMargin, fontmargin,0);
            return S;
        }
        #region gvar
        /// <summary>
        /// 获得内容  可选横行或者竖排显示打印 和 可选对齐方式
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="xValue">框X值</param>
        /// <param name="yValue">框Y值</param>
        /// <param name="wValue">框宽度</param>
        /// <param name="var">内容文本</param>
        /// <param name="AFont">更改后的字体</param>
        /// <param name="AFontColor">文本颜色</param>
        /// <param name="BoolH">是否横行显示文本 false则竖排显示文本</param>
        /// <param name="Align">内容对齐方式 0左顶格方式(默认)，1右顶格方式，2右底格方式，3中对齐方式，4两端对齐</param>
        /// <param name="boolBoxMargin">是否启用框边距</param>
        /// <param name="fontmargin">行距</param>
        /// <returns>返回处理剩下的文本</returns>
        public string GetVar(Graphics g, float xValue, float yValue, float wValue, string var, Font AFont, Color AFontColor, bool boolH, int Align, bool boolBoxMargin, double fontmargin,int RotationLR)
        {
            // This format is used only for glyphs drawn upright into a rectangle; rotated glyphs
            // are drawn at a translated origin without it.
            StringFormat sf = new StringFormat();
            sf.Trimming = StringTrimming.Word;
            sf.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            sf.Alignment = StringAlignment.Near;
            RectangleF R;
            R = new RectangleF();
            // Each turned glyph returns to the caller's transform (under Mono a printer page's, MonoPrint).
            System.Drawing.Drawing2D.Matrix T = g.Transform;
            //计算绘制固定长度的字体高度
            float FontWidthH = g.MeasureString("字宽", AFont).Height;         //由于只画一个字所以W单位值无用
            // V and HXY are the pen position. V advances when boolH is true and HXY when it is
            // false, and Align may move either start point before drawing.
            float V = yValue;
            float HXY = xValue;
            string a = string.Empty;
            //打印的宽度减去两边的边距
            float boxMargin = boolBoxMargin ? BoxMargin * 2 : 0;
            // This is the step for one full glyph: measured height times line spacing, e.g. 20 ×
            // 1.2 = 24. Glyphs in GetSemiangleList later take half a step.
            double FLWidth = FontWidthH * fontmargin;
            //短行对齐标识
            bool boolTrim = false;

            #region 去空格或去全角或去0
            // A SymbolToNull above zero always applies its own cleaning. Otherwise the zero-mode
            // cleaning runs for boolH text unless RotationLR is 6, and runs for RotationLR 5
            // either way.
            if (SymbolToNull > 0)
            {
                var = NewsCode.GetSymbolToNull(var, SymbolToNull, boolH);
            }
            else if (boolH && !RotationLR.Equals(6))
            {
                var = NewsCode.GetSymbolToNull(var, 0, true);    //横排去空格
            }
            else if (RotationLR.Equals(5))
            {
                var = NewsCode.GetSymbolToNull(var, 0, true);    //横排去空格
            }
            // Blank or whitespace-only text draws nothing and returns an empty remainder, which
            // ends the caller's loop.
            if (string.IsNullOrEmpty(var.Trim())) { return string.Empty; }
            #endregion
            string tmp = var;
            #region 判断回车符号开头处理

            //判断回车符号开头处理
            if (var.IndexOf("\n") == 1)
            {
                //回车符号为开头的内容
                if (var.TrimEnd().Length > 2)
                {
                    // A newline at index 1 means the text opens with a two-character break, so
                    // "\r\nAB" becomes "AB". If what is left starts with another break it is
                    // returned undrawn, so each call consumes one blank line. Text that is only a
                    // break returns empty.
                    var = var.Substring(2);
                    if (var.IndexOf("\n") == 1)
                    {
                        //返回剩余的行文本
                        return var;
                    }
                }
                else
                {
                    //退出处理返回空.
                    return string.Empty;
                }
            }
            #endregion.
            // tmp holds the part to draw on this call and var becomes what is returned; both start
            // as the whole text.
            tmp = var;

            //计算最大的字体个数
            float blankSizeT = GetBoxWidth(var.TrimEnd(), (float)FLWidth, boolH);
            // This counts the full steps that fit the usable length. The added 0.1 keeps float
            // error from dropping one: 240 / 24 evaluating just under 10 still gives 10.
            int WCount = (int)(((wValue - boxMargin) / FLWidth)+0.1);
            // The text is split only when its measured length plus margins exceeds wValue or it
            // holds a line break. Otherwise the whole text is drawn and nothing is returned.
            if (blankSizeT + boxMargin > wValue || var.IndexOf("\n") != -1)
            {
                //最大打印字体的个数
                int len = NewsCode.GetStrNumber(var, WCount);
                // A negative count from GetStrNumber is clamped to 0 so the substrings below stay
                // in range.
                len = len < 0 ? 0 : len;
                // When the break sits right after the cut, the character before it is drawn with
                // this line. It is also left at the head of the remainder, where the next call's
                // leading-break handling removes it together with the break.
                if (var.IndexOf("\n") == len+1)
                {
                    tmp = var.Substring(0, len+1);
                }
                else
                {
                    tmp = var.Substring(0, len);
                }
                var = var.Substring(len);
                boolTrim = true;
                //检验是否只有回车符.
                if (var.IndexOf("\n") == 1)
                {
                    // A remainder that starts with a line break means this line ended at an
                    // explicit break, so it is not stretched to the full length.
                    boolTrim = false;
                }
                else if (SymbolToNull > 0)
                {
                    var = var.Trim();
                }
            }
            else
            {
                var = string.Empty;
            }
            // A remainder made only of line breaks counts as nothing left, so the caller stops and
            // DocCurrentXY is updated below.
            if (string.IsNullOrEmpty(var.Replace("\n", "")))
            {
                var = string.Empty;
            }
            // Under Align 0, the last line of a text and any line under 10 characters keep their
            // natural spacing.
            if (string.IsNullOrEmpty(var) || tmp.Length < 10)
            {
                boolTrim = false;
            }
            if (tmp.IndexOf("\n") != -1)
            {
                tmp = tmp.Replace("\n", "");
            }
            // A line made only of breaks or spaces is skipped without drawing, but its remainder
            // is still returned.
            if (string.IsNullOrEmpty(tmp.Trim()))
            {
                return var;
            }
            tmp = tmp.TrimEnd();
            // The line is re-measured after trailing space is dropped, so alignment works from the
            // visible length.
            blankSizeT = GetBoxWidth(tmp, (float)FLWidth, boolH);
            // Align 4 always scales the step so the line fills the usable length. Align 0 does the
            // same for split lines or lines ending within one glyph of the edge: 240 usable, 228
            // measured and a step of 24 give about 25.26.
            if (Align == 4 || (Align == 0 && (boolTrim || wValue - boxMargin - blankSizeT < FontWidthH)))
            {
                FLWidth = (wValue - boxMargin) / blankSizeT * FLWidth;   //调整 行字符总长度调整为整行.
            }
            // Align 2 puts the line's end at the far edge by starting at usable length minus
            // measured length, along y for boolH and along x otherwise. Align 2 and 3 apply only
            // when the line is shorter than the usable length; otherwise drawing starts at the
            // origin.
            if (Align == 2 && wValue - boxMargin > blankSizeT) //右底格方式
            {
                if (boolH)
                {
                    V = yValue + wValue - boxMargin - blankSizeT;
                }
                else
                {
                    HXY = xValue + (wValue - boxMargin - blankSizeT);
                }
            }
            else if (Align == 3 && wValue - boxMargin > blankSizeT)//中对齐方式
            {
                if (boolH)
                {
                    // The offset is half the free space plus half the gap between a step and the
                    // scaled glyph size. With FontSizeParameters 1: (250 − 10 − 120 + (24 − 20)) ×
                    // 0.5 = 62.
                    V = yValue + (float)((wValue - boxMargin - blankSizeT + (FLWidth - FontWidthH * FontSizeParameters)) * 0.5);
                }
                else
                {
                    HXY = xValue + (float)((wValue - boxMargin - blankSizeT + (FLWidth - FontWidthH * FontSizeParameters)) * 0.5);
                }
            }
            else if (Align == 5)
            {
                // Align 5 moves the x start to the last full step before the far edge; when boolH
                // is false, HXY then walks backwards from there.
                HXY = HXY + (float)(wValue - boxMargin - FLWidth);
            }

            #region 转义亚信文本方法.
            //转义亚信文本方法.
            if (JSFont > 0)
            {
                // The JSFont conversion runs after measuring, and the loop length below is taken
                // from the converted text.
                tmp = NewsCode.GetJSFont(tmp, JSFont);
            }
            #endregion

            int iL = tmp.Length;

            #region 把打印内容逆序  主要用于转换90度左右侧打印
            //把打印内容逆序  主要用于转换90度左右侧打印
            if (RotationLR.Equals(1) || RotationLR.Equals(4) || RotationLR.Equals(6))
            {
                // RotationLR 1, 4 and 6 reverse the characters, e.g. "ABC" becomes "CBA", so the
                // first character is drawn last.
                string tmpstr = string.Empty;
                for (int i = 0; i < iL; i++)
                {
                    tmpstr += tmp.Substring(iL - i - 1, 1);
                }
                tmp = tmpstr;
            }
            #endregion
            // Each pass draws one character, or two when they only normalize as a pair.
            for (int i = 0; i < iL; i++)
            {
                a = tmp.Substring(i, 1);
                try
                {
                    // string.Normalize throws ArgumentException on invalid code points such as an
                    // unpaired surrogate. The result is discarded, so the call serves only as that
                    // check.
                    a.Normalize();                 //防止乱批字符  
                }
                catch
                {
                    // On failure the character is joined with the next one, as for a surrogate
                    // pair, and the extra i++ skips that second half. At the last index only the
                    // single character is drawn.
                    if (i < iL - 1)
                    {
                        a = tmp.Substring(i, 2);   //兼容部分特殊字符
                    }
                    i++;
                }
                if (boolH)
                {
                    // Only the final glyph of a left-aligned or justified line is snapped toward
                    // the far edge, absorbing drift from the scaled step.
                    if (i.Equals(iL - 1))
                    {
                        if (Align == 0 || Align == 4)
                        {
                            if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                            {
                                // The unit here is FontWidthH × fontmargin, unscaled. With yValue
                                // 0, wValue 250, boxMargin 10 and a unit of 24, a half-width glyph
                                // past 220.8 is moved to 228.
                                V = (V > yValue + wValue - FontWidthH * (float)fontmargin * 0.8 - boxMargin) ? (float)(yValue + wValue - FontWidthH * (float)fontmargin * 0.5 - boxMargin) : V;
                            }
                            else
                            {
                                // In the same setting, a full glyph past 211.2 is moved to 216, so
                                // it ends exactly at the far edge.
                                V = (V > yValue + wValue - FontWidthH * (float)fontmargin * 1.2 - boxMargin) ? yValue + wValue - FontWidthH * (float)fontmargin - boxMargin : V;
                            }
                        }
                    }
                    // Upright glyphs are laid out in a cell one glyph wide and wValue long along
                    // y.
                    R = new RectangleF(HXY, V, FontWidthH, wValue);
                    // RotationLR 2 turns every glyph 90 degrees; otherwise only glyphs in
                    // GetRotation90List are turned.
                    if (RotationLR.Equals(2) || NewsCode.GetRotation90List().IndexOf(a) != -1)
                    {
                        // Prepend applies the offset in the caller's coordinates before T. The
                        // glyph is then turned about that point, with the 0.95 and 0.18 fractions
                        // of the glyph height setting where it lands in its cell.
                        g.TranslateTransform((float)(HXY + FontWidthH * 0.95), (float)(V - FontWidthH * 0.18), System.Drawing.Drawing2D.MatrixOrder.Prepend);
                        g.RotateTransform((float)(90));
                        g.DrawString(a, AFont, new SolidBrush(AFontColor), 0, 0);
                        // The caller's transform is restored after each glyph so later glyphs and the caller's
                        // drawing are not left rotated.
                        g.Transform = T;
                        // In every branch, glyphs in GetSemiangleList advance half a step and all
                        // others advance a full step.
                        if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                        {
                            V = V + (float)(FLWidth * 0.5);
                        }
                        else
                        {
                            V = V + (float)FLWidth;
                        }
                    }
                    else if (RotationLR.Equals(6))
                    {
                        // RotationLR 6 turns glyphs 270 degrees. Half-width glyphs use a 0.55
                        // offset instead of 0.95 to match their half step.
                        float ff = (V + FontWidthH * 0.95f);
                        if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                        {
                            ff = (V + FontWidthH * 0.55f);
                        }
                        g.TranslateTransform((float)(HXY - FontWidthH * 0.18), ff, System.Drawing.Drawing2D.MatrixOrder.Prepend);
                        g.RotateTransform((float)(270));
                        g.DrawString(a, AFont, new SolidBrush(AFontColor), 0, 0);
                        g.Transform = T;
                        if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                        {
                            V = V + (float)(FLWidth * 0.5);
                        }
                        else
                        {
                            V = V + (float)FLWidth;
                        }
                    }
                    else if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                    {
                        // Half-width glyphs not otherwise rotated are still turned 90 degrees and
                        // take half a step.
                        g.TranslateTransform((float)(HXY + FontWidthH * 0.95), (float)(V - FontWidthH * 0.18), System.Drawing.Drawing2D.MatrixOrder.Prepend);
                        g.RotateTransform((float)(90));
                        g.DrawString(a, AFont, new SolidBrush(AFontColor), 0, 0);
                        g.Transform = T;
                        V = V + (float)(FLWidth * 0.5);
                    }
                    else
                    {
                        // All remaining glyphs are drawn upright into R and advance a full step.
                        g.DrawString(a, AFont, new SolidBrush(AFontColor), R, sf);
                        V = V + (float)FLWidth;
                    }
                }
                else
                {
                    if (i.Equals(iL - 1))
                    {
                        if (Align == 0 || Align == 4)
                        {

                            if (Align == 5)
                            {
                                HXY = xValue;
                            }
                            else if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                            {
                                V = (V > yValue + wValue - FontWidthH * (float)fontmargin * 0.8 - boxMargin) ? (float)(yValue + wValue - FontWidthH * (float)fontmargin * 0.5 - boxMargin) : V;
                            }
                            else
                            {
                                V = (V > yValue + wValue - FontWidthH * (float)fontmargin * 1.2 - boxMargin) ? yValue + wValue - FontWidthH * (float)fontmargin - boxMargin : V;
                            }
                        }
                    }
                    // When boolH is false, the cell is wValue long along x and one glyph high, and
                    // HXY advances.
                    R = new RectangleF(HXY, V, wValue, FontWidthH);
                    // RotationLR 4 draws each glyph turned 180 degrees; together with the earlier
                    // reversal, the line's characters are drawn last-to-first.
                    if (RotationLR.Equals(4))
                    {
                        // Half-width glyphs use a 0.55 offset instead of 0.95 because the turn
                        // shifts them by their own narrower width.
                        float ff = (float)(HXY + FontWidthH * 0.95);
                        if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                        {
                            ff = (float)(HXY + FontWidthH * 0.55);
                        }
                        g.TranslateTransform(ff, (float)(V + FontWidthH * 0.95), System.Drawing.Drawing2D.MatrixOrder.Prepend);
                        g.RotateTransform((float)(180));
                        g.DrawString(a, AFont, new SolidBrush(AFontColor), 0, 0);
                        g.Transform = T;
                    }
                    else if (RotationLR.Equals(5) && NewsCode.GetSemiangleList().IndexOf(a) == -1)
                    {
                        // RotationLR 5 turns full-width glyphs 270 degrees; glyphs in
                        // GetSemiangleList fall through to the upright draw.
                        g.TranslateTransform((float)(HXY + FontWidthH * 0.18), V + FontWidthH * 0.95f, System.Drawing.Drawing2D.MatrixOrder.Prepend);
                        g.RotateTransform((float)(270));
                        g.DrawString(a, AFont, new SolidBrush(AFontColor), 0, 0);
                        g.Transform = T;
                    }
                    else
                    {
                        g.DrawString(a, AFont, new SolidBrush(AFontColor), R, sf);
                    }

                    // Half-width glyphs move half a step and others a full step. Align 5 moves
                    // left from its far-edge start, and every other Align moves right.
                    if (NewsCode.GetSemiangleList().IndexOf(a) != -1)
                    {
                        if (Align == 5)
                        {
                            HXY = HXY - (float)(FLWidth * 0.5);
                        }
                        else
                        {
                            HXY = HXY + (float)(FLWidth * 0.5);
                        }

                    }
                    else if (Align == 5)
                    {
                        HXY = HXY - (float)FLWidth;
                    }
                    else
                    {
                        HXY = HXY + (float)FLWidth;
                    }
                }
            }
            //无剩余文本时更新当前行的坐标位置.
            if (string.IsNullOrEmpty(var))
            {
                // DocCurrentXY gets the pen position just past the last glyph along the advancing
                // axis, so only a text drawn to its end moves it.
                if (boolH)
                {
                    DocCurrentXY = V;
                }
                else
                {
                    DocCurrentXY = HXY;
                }
            }

            // A non-empty return is the rest of the text, for the caller to pass back in on its
            // next call.
            return var;
        }
        #endregion.

        #endregion
        #region 打印竖排字体方法.
        /// <summary>
        /// 打印竖排字体方法
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="XValue">起始X坐标</param>
        /// <param name="YValue">起始Y坐标</param>
        /// <param name="WValue">长宽度</param>
        /// <param name="EndXY">结束X坐标</param>
        /// <param name="j"></param>
        /// <param name="boolH">横打印或竖打印</param>
        /// <returns>返回当前坐标点</returns>
        public float GetWife(Graphics g, float XValue, float YValue, float WValue, float EndXY, int j, bool boolH)
        {
            // Forwards with BoxValue 0.
            return GetWife(g, XValue, YValue, WValue, EndXY, j, boolH, 0);
        }
        /// <summary>
        /// 打印竖排字体方法
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="XValue">起始X坐标</param>
        /// <param name="YValue">起始Y坐标</param>
        /// <param name="WValue">长宽度</param>
        /// <param name="EndXY">结束X坐标</param>
        /// <param name="j"></param>
        /// <param name="boolH">横打印或竖打印</param>
        /// <param name="BoxValue">距离框边距</param>
        /// <returns>返回当前坐标点</returns>
        public float GetWife(Graphics g, float XValue, float YValue, float WValue, float EndXY, int j, bool boolH, float BoxValue)
        {
            // Forwards with 0 as the extra trailing argument.
            return GetWife(g, XValue, YValue, WValue, EndXY, j, boolH, BoxValue, 0);
        }

        #endregion.
    }

}
