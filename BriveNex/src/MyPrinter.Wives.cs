/*
 * Draws the spouse entry at index j of one page into columns (boolH) or rows, pulling its text
 * from per-index string arrays that the partial class shares. The fields go in a fixed order:
 * title, name, an optional burial/birth/death block, then memo A, and after that each linked
 * record listed in memo B, which is loaded into the same slots and printed with the same steps.
 * Each slot is emptied before it is drawn. When the next column or row would pass EndXY, the
 * unprinted remainder goes back into its slot and BoxInt is set to j, so a later call can resume
 * on a new page. GetVar draws text and returns the part it could not place, and GetBoxWidth gives
 * the length a text takes along a column. Layout state lives in PointW, PointH and Height, and the
 * method returns the final edge reached.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;

namespace BriveNex
{
    /// <summary>
    /// 兄弟打印函数
    /// </summary>
    public partial class MyPrinter
    {
        #region 外加兄弟和妻
        /// <summary>
        /// 外加兄弟 和 妻 打印
        /// </summary>
        /// <param name="g"></param>
        /// <param name="XValue">打印X點</param>
        /// <param name="YValue">打印Y點</param>
        /// <param name="WValue">WValue:Y加高度</param>
        /// <param name="EndXY">終止換行</param>
        /// <param name="j">打印位置</param>
        /// <param name="boolH">水平</param>
        /// <param name="BoXValue">ZBoXValue:X加寬度</param>
        /// <returns></returns>
        public float GetWife(Graphics g, float XValue, float YValue,
            float WValue, float EndXY, int j, bool boolH, float BoXValue, float a3Value)
        {
            // HFontWidth and HWifeFontWidth are the spacing-inflated character widths of the main
            // and wife fonts, used for fit tests and column steps, while the raw width times
            // FontSizeParameters is used to centre glyphs. For example, TheFontWidth 10 with
            // FontMargin 1.2 gives 12.
            float HFontWidth = TheFontWidth * FontMargin;
            float HWifeFontWidth = WifeFontWidth * FontMargin;

            // PointW/PointH form the layout cursor. With boolH, PointW is the outer edge of the
            // most recently opened column in the direction of travel: its left edge when
            // IsRightPage, its right edge otherwise. Without boolH, PointH is the bottom of the
            // latest row. Height is how much of the column length WValue is already filled; 0
            // means no column is open for continuing.
            float PointW = XValue;
            float PointH = YValue;
            float Height = 0;//初始高度

            //初始重置
            float ZPointW = XValue;
            // ZPointW/ZValue2 are the draw origin handed to GetVar, BoxZValue is the step to the
            // next column or row, BirthValue2 is the length reserved at the column end for birth
            // and death text, and YMValue is the length still free in the current column.
            float ZValue2 = PointH;
            float BoxZValue = BoXValue;
            float BirthValue2 = 0;
            float YMValue = 0;

            // TPointA and TPointB are the separators appended after segments: the first and second
            // characters of PointWife. A one-character PointWife gives that character for both,
            // and an empty one gives a space for both.
            string TPointA = PointWife.Length > 0 ? PointWife.Substring(0, 1) : " ";
            string TPointB = PointWife.Length > 1 ? PointWife.Substring(1, 1) : (PointWife.Length > 0 ? PointWife.Substring(0, 1) : " ");
            // The page limit is loosened by (RowMargin - 1) spaced main-font widths in the
            // direction of travel. For example, HFontWidth 12 and RowMargin 2 give 12, so on a
            // right page EndXY 100 becomes 88 and columns may reach 12 units further left before a
            // page change is triggered.
            float FBoxValue = HFontWidth * (RowMargin - 1);
            if (boolH && IsRightPage)
            {
                EndXY += -FBoxValue; //由右起
            }
            else
            {
                EndXY += FBoxValue; //由左起
            }

            #region 打印 Wife 妻
            // Title section. The slot is emptied before drawing so that a later call does not draw
            // the same title again; if the page is full, the text is written back instead.
            string sType = ArrayWifeType[j];
            if (!String.IsNullOrEmpty(sType.Trim()))   //常规
            {
                ArrayWifeType[j] = "";

                // Without a fixed box (BoXValue not above 0), one step is RowMargin times the
                // wider of the two spaced font widths, so the column fits whichever font is
                // larger. For example, HWifeFontWidth 15, HFontWidth 12 and RowMargin 2 give 30.
                BoxZValue = BoXValue > 0 ? BoXValue :
                      (HWifeFontWidth > HFontWidth ? HWifeFontWidth * RowMargin : HFontWidth * RowMargin);

                // The new column is tested before anything is drawn: right-to-left compares its
                // left edge with EndXY, left-to-right its right edge, and rows compare their
                // bottom edge.
                IsChangeNewPage = false;
                if (boolH)
                {
                    if (IsRightPage) //由右起
                    {
                        IsChangeNewPage = (PointW - BoxZValue) < EndXY;
                    }
                    else
                    {
                        IsChangeNewPage = (PointW + BoxZValue) > EndXY;
                    }
                }
                else
                {
                    IsChangeNewPage = (PointH + BoxZValue) > EndXY;
                }

                // On overflow the title returns to its slot, BoxInt records which entry still has
                // pending text, and Height is reset so the following fields do not try to continue
                // in a column that was never opened.
                if (IsChangeNewPage)
                {
                    ArrayWifeType[j] = sType;
                    BoxInt = j;
                    sType = "";
                    Height = 0;
                }
                else
                {
                    if (boolH)
                    {
                        // Every new column starts its text at YValue. On a right page with a box,
                        // PointW is first moved to the new left edge and the glyph is centred from
                        // there. For example, PointW 200, BoXValue 30 and
                        // TheFontWidth*FontSizeParameters 10 give PointW 170 and ZPointW 170 + (30
                        // - 10) * 0.5 = 180.
                        PointH = YValue;
                        ZValue2 = PointH;
                        if (IsRightPage) //由右起
                        {
                            if (BoXValue > 0)
                            {
                                PointW = PointW - BoXValue;
                                ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                            }
                            else
                            {
                                // Without a box, the glyph's left side sits one character width
                                // inside the old edge. PointW then moves a full step, so it again
                                // marks the outer edge of the new column.
                                ZPointW = PointW - TheFontWidth * FontSizeParameters;
                                PointW = PointW - BoxZValue;
                            }
                        }
                        else
                        {
                            if (BoXValue > 0)
                            {
                                // Left to right, the old PointW is the new column's left edge, so
                                // the glyph origin is taken from it before PointW advances to the
                                // new right edge.
                                ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                PointW = PointW + BoXValue;
                            }
                            else
                            {
                                ZPointW = PointW;
                                PointW = PointW + BoxZValue;
                            }
                        }
                    }
                    else
                    {
                        // In row layout, PointH advances to the new row's bottom and ZValue2 backs
                        // up to the row's top, centring within a fixed box wider than one
                        // character. Text restarts at XValue.
                        PointH = PointH + BoxZValue;
                        ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                 : PointH - BoXValue) : PointH - HFontWidth * RowMargin;

                        ZPointW = PointW = XValue;
                    }
                    // Height becomes the title's length so that the name can continue after it in
                    // the same column. GetVar is given the full length WValue.
                    Height = GetBoxWidth(sType, HFontWidth, boolH);
                    GetVar(g, ZPointW, ZValue2, WValue, sType, TheFont, ColorThe, boolH, 1);
                }
            }
            #endregion


            #region 打印 Wife 妻
            // Name section, printed in the wife font and colour. The slot is tested with
            // IsNullOrEmpty only, without trimming.
            sType = ArrayWifeName[j];
            if (!String.IsNullOrEmpty(sType))   //常规
            {
                ArrayWifeName[j] = "";
                // The name continues in the current column only if one is open and the length left
                // exceeds one wife character plus BoxMargin at both ends. For example, WValue 300,
                // Height 40, HWifeFontWidth 15 and BoxMargin 5 give 260 > 25, so it continues;
                // otherwise the loop below opens a new column.
                if (Height > 0 && ((WValue - Height) > (HWifeFontWidth + BoxMargin * 2)))
                {
                    if (boolH)
                    {
                        PointH = YValue + Height;
                        if (IsRightPage) //由右起
                        {
                            // On a right page PointW is already the current column's left edge, so
                            // a boxed glyph is centred from it. Without a box it is shifted by
                            // half of the extra (RowMargin - 1) character spacing.
                            ZPointW = BoXValue > 0 ? (BoXValue > HWifeFontWidth ? (float)(PointW + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW)
                                : (float)(PointW + (WifeFontWidth * FontSizeParameters * (RowMargin - 1) * 0.5));
                        }
                        else
                        {
                            // On a left page PointW is the current column's right edge, so the
                            // origin backs up by the box width (centred when the box is wider than
                            // a wife character) or by one spaced wife column.
                            ZPointW = BoXValue > 0 ? (BoXValue > HWifeFontWidth ? (float)(PointW - BoXValue + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW - BoXValue)
                                : PointW - HWifeFontWidth * RowMargin;
                        }

                        ZValue2 = PointH;
                    }
                    else
                    {
                        // In row layout the name continues along X at XValue + Height, inside the
                        // row that ends at PointH.
                        PointW = XValue + Height;
                        ZPointW = PointW;
                        ZValue2 = BoXValue > 0 ? (BoXValue > HWifeFontWidth ?
                            (float)(PointH - BoXValue + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5))
                            : PointH - BoXValue) : PointH - HWifeFontWidth * RowMargin;
                    }

                    // Only the remaining length is offered, so GetVar places what fits and returns
                    // the rest, which drives the loop below. Height grows by the name's full
                    // length.
                    YMValue = WValue - Height;
                    Height = Height + GetBoxWidth(sType, HWifeFontWidth, boolH);
                    sType = GetVar(g, ZPointW, ZValue2, YMValue, sType, WifeFont, ColorWife, boolH, 1);

                    // In ColumnStyle 2 with a fixed box, a rule is drawn along the column's outer
                    // edge PointW (or across the row at PointH), spanning WValue plus BoxMargin
                    // beyond each end.
                    if (ColumnStyle == 2 && BoXValue > 0)
                    {
                        if (boolH)
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                        else
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                    }
                }

                #region 另加一页
                // Each pass opens a new column or row for whatever GetVar left of the name, using
                // the full length WValue. The loop ends when the leftover is blank, or on
                // overflow, where sType is emptied after being stored back.
                while (sType.Trim().Length > 0)
                {
                    // The step and the overflow test repeat the title's rules, so a name split
                    // over several columns can trigger a page change between any two of them.
                    BoxZValue = BoXValue > 0 ? BoXValue :
                       (HWifeFontWidth > HFontWidth ? HWifeFontWidth * RowMargin : HFontWidth * RowMargin);

                    IsChangeNewPage = false;
                    if (boolH)
                    {                        
                        if (IsRightPage) //由右起
                        {
                            IsChangeNewPage = (PointW - BoxZValue) < EndXY;
                        }
                        else
                        {
                            IsChangeNewPage = (PointW + BoxZValue) > EndXY;
                        }
                    }
                    else
                    {
                        IsChangeNewPage = (PointH + BoxZValue) > EndXY;
                    }

                    // The remainder of the name waits in ArrayWifeName[j]. Because that slot is
                    // then non-empty, the birth block below is skipped, and a later call picks the
                    // name up first.
                    if (IsChangeNewPage)
                    {
                        ArrayWifeName[j] = sType;
                        BoxInt = j;
                        sType = "";
                        Height = 0;
                    }
                    else
                    {
                        // The column-opening arithmetic mirrors the title's but centres with the
                        // wife font widths.
                        if (boolH)
                        {
                            PointH = YValue;
                            ZValue2 = PointH;
                            if (IsRightPage) //由右起
                            {
                                if (BoXValue > 0)
                                {
                                    PointW = PointW - BoXValue;
                                    ZPointW = BoXValue > HWifeFontWidth ? (float)(PointW + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                }
                                else
                                {
                                    ZPointW = PointW - WifeFontWidth * FontSizeParameters;
                                    PointW = PointW - BoxZValue;
                                }
                            }
                            else
                            {
                                if (BoXValue > 0)
                                {
                                    ZPointW = BoXValue > HWifeFontWidth ? (float)(PointW + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                    PointW = PointW + BoXValue;
                                }
                                else
                                {
                                    ZPointW = PointW;
                                    PointW = PointW + BoxZValue;
                                }
                            }
                        }
                        else
                        {
                            PointH = PointH + BoxZValue;
                            ZValue2 = BoXValue > 0 ? (BoXValue > HWifeFontWidth ?
                                    (float)(PointH - BoXValue + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5))
                                     : PointH - BoXValue) : PointH - HWifeFontWidth * RowMargin;

                            ZPointW = PointW = XValue;
                        }

                        // Height is the length of all the text sent to this column, not only of
                        // what GetVar placed; later fields use it to decide whether to continue
                        // here.
                        Height = GetBoxWidth(sType, WifeFontWidth * FontMargin, boolH);
                        sType = GetVar(g, ZPointW, ZValue2, WValue, sType, WifeFont, ColorWife, boolH, 1);

                        if (ColumnStyle == 2 && BoXValue > 0)
                        {
                            if (boolH)
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                            else
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                        }
                    }
                }
                #endregion
            }
            #endregion

            // sType is cleared so that memo A below begins only with whatever burial text the
            // birth block leaves unprinted.
            sType = string.Empty;
            // The burial/birth/death block runs only with BrThen 1, BrWife 2 and a fixed box, when
            // at least one of the three fields has text, and only once the name has been fully
            // printed on this page.
            if (BrThen.Equals(1) && BrWife.Equals(2) && BoXValue > 0
                && !String.IsNullOrEmpty(ArrayWifeBirth[j] + ArrayWifeObiit[j] + ArrayWifeBury[j])
                && String.IsNullOrEmpty(ArrayWifeName[j]))
            {
                // BirthValue2 is the length reserved at the bottom of the column for birth and
                // death. For example, BirthFontWidth 8, FontSizeParameters 1 and BirthNumber 10
                // give 8 * 1 * 10 * 0.85 = 68.
                BirthValue2 = (float)(BirthFontWidth * FontSizeParameters * BirthNumber * 0.85);
                
                #region 打印畢葬
                // Burial text continues in the current column before the reserved area. If there
                // is no open column or not enough room, it stays in sType and is placed in front
                // of memo A.
                sType = ArrayWifeBury[j];
                if (!String.IsNullOrEmpty(sType.Trim()))
                {
                    ArrayWifeBury[j] = "";
                    // The room test subtracts the reserve as well as the filled length. For
                    // example, WValue 300, BirthValue2 68 and Height 100 leave 132 for burial.
                    if (Height > 0 && ((WValue - BirthValue2 - Height) > (HFontWidth + BoxMargin * 2)))
                    {
                        if (boolH)
                        {
                            PointH = YValue + Height;
                            if (IsRightPage) //由右起
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW)
                                    : PointW + (TheFontWidth * FontSizeParameters * (RowMargin - 1));
                            }
                            else
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW - BoXValue)
                                    : PointW - HFontWidth * RowMargin;
                            }

                            ZValue2 = PointH;
                        }
                        else
                        {
                            PointW = XValue + Height;
                            ZPointW = PointW;
                            ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                : PointH - BoXValue) : PointH - HFontWidth * RowMargin;
                        }
                        // What GetVar cannot fit before the reserve is kept in sType and flows
                        // into memo A.
                        YMValue = WValue - BirthValue2 - Height;                       
                        sType = GetVar(g, ZPointW, ZValue2, YMValue, sType, TheFont, ColorThe, boolH);
                    }
                }

                // Birth and death are always drawn vertically (true is passed as the direction) as
                // two narrow sub-columns starting at BottomPoint - BirthValue2.
                ZValue2 = BottomPoint - BirthValue2;
                if (IsRightPage) //由右起
                {
                    // On a right page the birth sub-column sits at the box's right side, inset by
                    // EndBoxMargin. For example, PointW 170, BoXValue 30, birth width 8 and
                    // EndBoxMargin 2 give 190.
                    ZPointW = PointW + BoXValue - BirthFontWidth * FontSizeParameters - EndBoxMargin;
                }
                else
                {
                    // On a left page PointW is the right edge, so PointW - BoXValue is the box's
                    // left edge. For example, PointW 200 and BoXValue 30 give 170.
                    ZPointW = PointW - BoXValue;
                }
                // Birth is given exactly BirthValue2 of length.
                GetVar(g, ZPointW, ZValue2, BirthValue2, ArrayWifeBirth[j], BirthFont, ColorBirth, true, 1, false);
                if (IsRightPage)
                {
                    // Death sits one birth-font width further into the box than birth. In the
                    // examples above that is 182 on a right page and 178 on a left page.
                    ZPointW = PointW + BoXValue - BirthFontWidth * FontSizeParameters * 2 - EndBoxMargin;
                }
                else
                {
                    ZPointW = PointW - BoXValue + BirthFontWidth * FontSizeParameters;
                }
                GetVar(g, ZPointW, ZValue2, BirthValue2, ArrayWifeObiit[j], BirthFont, ColorBirth, true, 1, false);
                // All three slots are cleared, and Height is reset so that memo A starts a fresh
                // column instead of the reserved bottom area.
                ArrayWifeBirth[j] = ArrayWifeObiit[j] = ArrayWifeBury[j] = string.Empty;
                Height = 0;
                #endregion
            }

            #region 打印 WifeA 備註1 妻
            // Memo A is appended after any burial text left over from the block above.
            sType += ArrayWifeMemoA[j];
            if (!String.IsNullOrEmpty(sType.Trim()))
            {
                ArrayWifeMemoA[j] = "";
                // Memo A continues in the current column under the same room test as the name, but
                // measured with the main font.
                if (Height > 0 && ((WValue - Height) > (HFontWidth + BoxMargin * 2)))
                {
                    if (boolH)
                    {
                        PointH = YValue + Height;
                        if (IsRightPage) //由右起
                        {
                            ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW)
                                : PointW + (TheFontWidth * FontSizeParameters * (RowMargin - 1));
                        }
                        else
                        {
                            ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW - BoXValue)
                                : PointW - HFontWidth * RowMargin;
                        }

                        ZValue2 = PointH;
                    }
                    else
                    {
                        PointW = XValue + Height;
                        ZPointW = PointW;
                        ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                            (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                            : PointH - BoXValue) : PointH - HFontWidth * RowMargin;
                    }

                    YMValue = WValue - Height;
                    Height = Height + GetBoxWidth(sType, TheFontWidth * FontMargin, boolH);
                    sType = GetVar(g, ZPointW, ZValue2, YMValue, sType, TheFont, ColorThe, boolH);

                    if (ColumnStyle == 2 && BoXValue > 0)
                    {
                        if (boolH)
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                        else
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                    }
                }

                // Leftover memo A text is laid out one new column or row per pass until GetVar
                // returns only blanks or the page fills.
                while (sType.Trim().Length > 0)
                {
                    // Without a box, memo A steps by the main font alone, since it is drawn in the
                    // main font.
                    BoxZValue = BoXValue > 0 ? BoXValue : HFontWidth * RowMargin;

                    IsChangeNewPage = false;
                    if (boolH)
                    {
                        if (IsRightPage) //由右起
                        {
                            IsChangeNewPage = (PointW - BoxZValue) < EndXY;
                        }
                        else
                        {
                            IsChangeNewPage = (PointW + BoxZValue) > EndXY;
                        }
                    }
                    else
                    {
                        IsChangeNewPage = (PointH + BoxZValue) > EndXY;
                    }

                    // Pending memo text goes back to ArrayWifeMemoA[j]. Because that slot is
                    // non-empty, the linked-record pass below is skipped for this call.
                    if (IsChangeNewPage)
                    {
                        ArrayWifeMemoA[j] = sType;
                        BoxInt = j;
                        sType = "";
                        Height = 0;
                    }
                    else
                    {
                        // Height is the length of the whole remaining memo.
                        Height = GetBoxWidth(sType, HFontWidth, boolH);
                        // When linked records wait in memo B and the column still has more than
                        // two main and five wife characters of room, the step is widened to the
                        // larger font. For example, WValue 300, Height 100, HFontWidth 12 and
                        // HWifeFontWidth 15 give 200 > 99.
                        if (!String.IsNullOrEmpty(ArrayWifeMemoB[j]) && (WValue - Height) > HFontWidth * 2 + HWifeFontWidth * 5)
                        {
                            BoxZValue = BoXValue > 0 ? BoXValue :
                                (HWifeFontWidth > HFontWidth ? HWifeFontWidth * RowMargin : HFontWidth * RowMargin);
                        }

                        if (boolH)
                        {
                            PointH = YValue;
                            ZValue2 = PointH;
                            if (IsRightPage) //由右起
                            {
                                if (BoXValue > 0)
                                {
                                    PointW = PointW - BoXValue;
                                    ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                }
                                else
                                {
                                    ZPointW = PointW - TheFontWidth * FontSizeParameters;
                                    PointW = PointW - BoxZValue;
                                }
                            }
                            else
                            {
                                if (BoXValue > 0)
                                {
                                    ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                    PointW = PointW + BoXValue;
                                }
                                else
                                {
                                    ZPointW = PointW;
                                    PointW = PointW + BoxZValue;
                                }
                            }
                        }
                        else
                        {
                            PointH = PointH + BoxZValue;
                            ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                    (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                     : PointH - BoXValue) : PointH - HFontWidth * RowMargin;

                            ZPointW = PointW = XValue;
                        }

                        // Here GetVar gets the full length WValue and its remainder decides
                        // whether the loop runs again.
                        sType = GetVar(g, ZPointW, ZValue2, WValue, sType, TheFont, ColorThe, boolH);
                        if (ColumnStyle == 2 && BoXValue > 0)
                        {
                            if (boolH)
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                            else
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                        }
                    }
                }
            }
            #endregion

            #region    備註 妻
            // MemoB holds '|'-separated EntityId keys of further linked spouse records, each
            // printed in turn with the same steps as above.
            // Linked records wait while any field of the current record is still pending for the
            // next page.
            string sText = String.IsNullOrEmpty((ArrayWifeType[j] + ArrayWifeName[j] + ArrayWifeMemoA[j]).Trim()) ? ArrayWifeMemoB[j] : "";
            // sTextA holds the one key taken from the front of sText on each pass.
            string sTextA;
            while (sText.Length > 0)
            {
                // Keys are separated by '|'. For example, "12|34" yields "12" with "34" kept for
                // the next pass. Text without a '|' is taken whole as the last key.
                int idx = sText.IndexOf("|");
                sTextA = string.Empty;
                string sType1 = string.Empty, sName1 = string.Empty, sMemo1 = string.Empty;
                if (idx > 0)
                {
                    sTextA = sText.Substring(0, idx);
                    sText = sText.Substring(idx+1);
                }
                else
                {
                    sTextA = sText;
                    sText = "";
                }

                // The key goes into a DataTable.Select filter that also requires EditId below 32.
                // Only the first matching row is used, and with no match the title and name stay
                // empty.
                if (!string.IsNullOrEmpty(sTextA) && dtW.Rows.Count > 0)
                {
                    DataRow[] rows = dtW.Select("EditId < 32 and EntityId=" + sTextA);
                    if (rows.Length > 0)
                    {
                        // Title: GetTypeFont of WifeType, trimmed at the end and followed by
                        // PointWifeType unless NewsCode.IsEndPoint reports it already ends with a
                        // stop, then AliasName appended directly.
                        sType1 = GetTypeFont(rows[0]["WifeType"].ToString());
                        sType1 = !String.IsNullOrEmpty(sType1.Trim()) && !NewsCode.IsEndPoint(sType1.TrimEnd())
                            ? sType1.TrimEnd() + PointWifeType : sType1;
                        sType1 += rows[0]["AliasName"].ToString();

                        // The name is followed by TPointB under the same end-mark rule.
                        sName1 = rows[0]["Name"].ToString();
                        sName1 = !String.IsNullOrEmpty(sName1.Trim()) && !NewsCode.IsEndPoint(sName1.TrimEnd())
                            ? sName1.TrimEnd() + TPointB : sName1;

                        //常規
                        sType = string.Empty;

                        // In birth-block mode the burial is kept apart in ArrayWifeBury[j] for the
                        // boxed layout; otherwise it starts the memo text, followed by TPointA.
                        if (BrThen.Equals(1) && BrWife.Equals(2) && BoXValue > 0)
                        {

                            ArrayWifeBury[j] = rows[0]["Bury"].ToString();
                        }
                        else if (!String.IsNullOrEmpty(rows[0]["Bury"].ToString()))
                        {
                            // Each inline segment gets TPointA unless it already ends with an end
                            // mark, so separators are not doubled.
                            sType += rows[0]["Bury"].ToString();
                            sType = !String.IsNullOrEmpty(sType.Trim()) && !NewsCode.IsEndPoint(sType.TrimEnd())
                                ? sType.TrimEnd() + TPointA : sType;
                        }

                        // Birth text is checked for the character in sBirth: with IsBirth,
                        // StrBirthText is put in front only when that character is absent.
                        sMemo1 = rows[0]["Birth"].ToString();
                        const string sBirth = "生";
                        if (BrThen.Equals(1) && BrWife.Equals(2) && BoXValue > 0)
                        {
                            // In birth-block mode an empty birth becomes StrBirthText alone when
                            // IsBirthanddeath is set and the name is present; otherwise it stays
                            // empty.
                            ArrayWifeBirth[j] = String.IsNullOrEmpty(sMemo1.Trim()) ?
                                (IsBirthanddeath ? (!String.IsNullOrEmpty(sName1) ? StrBirthText : "") : "") :
                                (IsBirth && sMemo1.IndexOf(sBirth) == -1 ? StrBirthText + sMemo1 : sMemo1);
                        }
                        else
                        {
                            sType += String.IsNullOrEmpty(sMemo1.Trim()) ? ""
                                        : (IsBirth && sMemo1.IndexOf(sBirth) == -1 ? StrBirthText + sMemo1 : sMemo1);
                        }
                        sType = !String.IsNullOrEmpty(sType.Trim()) && !NewsCode.IsEndPoint(sType.TrimEnd())
                            ? sType.TrimEnd() + TPointA : sType;

                        // Death follows the same rules with StrObiitText, but the prefix is
                        // skipped when any of four death characters already appears. IsBirth also
                        // governs this prefix.
                        sMemo1 = rows[0]["Obiit"].ToString();
                        const string sDied = "卒";
                        if (BrThen.Equals(1) && BrWife.Equals(2) && BoXValue > 0)
                        {
                            // In birth-block mode death goes to ArrayWifeObiit[j] for the bottom
                            // sub-column instead of the memo.
                            ArrayWifeObiit[j] = String.IsNullOrEmpty(sMemo1.Trim()) ?
                                (IsBirthanddeath ? (!String.IsNullOrEmpty(sName1) ? StrObiitText : "") : "") :
                                (IsBirth && sMemo1.IndexOf(sDied) == -1 && sMemo1.IndexOf("殁") == -1 && sMemo1.IndexOf("歿") == -1 && sMemo1.IndexOf("故") == -1 ? StrObiitText + sMemo1 : sMemo1);
                        }
                        else
                        {
                            sType += String.IsNullOrEmpty(sMemo1.Trim()) ? ""
                                        : (IsBirth && sMemo1.IndexOf(sDied) == -1 && sMemo1.IndexOf("殁") == -1 && sMemo1.IndexOf("歿") == -1 && sMemo1.IndexOf("故") == -1 ? StrObiitText + sMemo1 : sMemo1);
                        }
                        sType = !String.IsNullOrEmpty(sType.Trim()) && !NewsCode.IsEndPoint(sType.TrimEnd())
                            ? sType.TrimEnd() + TPointA : sType;

                        #region 職號
                        // With IsManADDzj, a class name and the ZpcStrE text can be added to the
                        // memo.
                        if (IsManADDzj)
                        {
                            // A ZpcIntC of "0" or empty means no class. Otherwise its cName is
                            // looked up in dtMan by ClassId.
                            if (!String.IsNullOrEmpty(rows[0]["ZpcIntC"].ToString()) && !rows[0]["ZpcIntC"].ToString().Equals("0"))
                            {
                                // The class name is added, followed by TPointA, only if ZpcStrE
                                // does not already contain it, to avoid printing it twice.
                                string zpcC = DbEngine.GetFieldName("cName", "ClassId=" + rows[0]["ZpcIntC"].ToString(), dtMan);
                                if (!string.IsNullOrEmpty(zpcC) && rows[0]["ZpcStrE"].ToString().IndexOf(zpcC) == -1)
                                {
                                    sType += zpcC;
                                    sType += TPointA;
                                }
                            }
                            // manType is ZpcStrE minus one trailing end mark (only when longer
                            // than one character), so the test against NameMemo ignores that
                            // punctuation. ZpcStrE itself is still appended in full.
                            string manType = rows[0]["ZpcStrE"].ToString().Length > 1 && NewsCode.IsEndPoint(rows[0]["ZpcStrE"].ToString().TrimEnd())
                                ? rows[0]["ZpcStrE"].ToString().Substring(0, rows[0]["ZpcStrE"].ToString().Length - 1) : rows[0]["ZpcStrE"].ToString();

                            if (!String.IsNullOrEmpty(manType) && rows[0]["NameMemo"].ToString().IndexOf(manType) == -1)
                            {
                                sType += rows[0]["ZpcStrE"].ToString();
                            }
                        }
                        #endregion

                        // A TPointB closes the memo part before NameMemo, again skipped after an
                        // existing end mark.
                        sType = !String.IsNullOrEmpty(sType.Trim()) && !NewsCode.IsEndPoint(sType.TrimEnd())
                            ? sType.TrimEnd() + TPointB : sType;
                        // NameMemo is appended directly and then closed with TPointB.
                        if (!String.IsNullOrEmpty(rows[0]["NameMemo"].ToString()))
                        {
                            sType += rows[0]["NameMemo"].ToString();
                            sType = !String.IsNullOrEmpty(sType.Trim()) && !NewsCode.IsEndPoint(sType.TrimEnd())
                                ? sType.TrimEnd() + TPointB : sType;
                        }

                        // ZpcStrA starts a new line within the memo text and is closed with
                        // TPointB.
                        if (!String.IsNullOrEmpty(rows[0]["ZpcStrA"].ToString()))
                        {
                            sType = sType + "\n" + rows[0]["ZpcStrA"].ToString();
                            sType = !String.IsNullOrEmpty(sType.Trim()) && !NewsCode.IsEndPoint(sType.TrimEnd())
                                ? sType.TrimEnd() + TPointB : sType;
                        }
                    }
                }

                // The linked record's parts are written into the same slots the first pass used,
                // so the drawing steps below and any later call after a page break read them from
                // there.
                ArrayWifeType[j] = sType1;
                ArrayWifeName[j] = sName1;
                ArrayWifeMemoA[j] = sType;
                // The keys not yet handled are saved first. Overflow branches below clear only
                // sText, which stops this loop while ArrayWifeMemoB[j] still holds the rest for
                // the next page.
                ArrayWifeMemoB[j] = sText;

                //備注打印
                if (BrWife.Equals(2)) //嫡庶之分：嫡
                {
                    // With BrWife 2, Height is set to WValue, which leaves no free length; every
                    // same-column test below then fails, so each linked record opens its own
                    // column.
                    Height = WValue;
                }

                // Linked-record title. It stays in the current column only if the remaining length
                // holds both the title and the name.
                sType = ArrayWifeType[j];
                //打印 WifeType 妻稱謂
                if (!String.IsNullOrEmpty(sType.Trim()))
                {
                    ArrayWifeType[j] = "";
                    // Unlike the first pass, the test here is against the combined widths of the
                    // title in the main font and the name in the wife font.
                    if (Height > 0 && ((WValue - Height) >
                        (GetBoxWidth(sType1, HFontWidth, boolH) + GetBoxWidth(sName1, HWifeFontWidth, boolH))))
                    {
                        //同一行
                        if (boolH)
                        {
                            // Same-column placement. On a right page the origin is centred from
                            // the column's left edge, and on a left page it is backed up from the
                            // right edge.
                            PointH = YValue + Height;
                            ZValue2 = PointH;

                            if (IsRightPage) //由右起
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW)
                                    : PointW + (TheFontWidth * FontSizeParameters * (RowMargin - 1));
                            }
                            else
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW - BoXValue)
                                    : PointW - HFontWidth * RowMargin;
                            }
                        }
                        else
                        {
                            // In row layout the title continues at XValue + Height within the row
                            // that ends at PointH.
                            PointW = XValue + Height;
                            ZPointW = PointW;
                            ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                : PointH - BoXValue) : PointH - HFontWidth * RowMargin;
                        }

                        Height = Height + GetBoxWidth(sType, TheFontWidth * FontMargin, boolH);
                        // The title is drawn with the full length WValue, and whatever GetVar
                        // returns is kept in sType.
                        sType = GetVar(g, ZPointW, ZValue2, WValue, sType, TheFont, ColorThe, boolH, 1);
                        if (ColumnStyle == 2 && BoXValue > 0)
                        {
                            if (boolH)
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                            else
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                        }
                    }
                    else
                    {
                        // Otherwise a new column is opened, after the same overflow test as the
                        // first pass.
                        BoxZValue = BoXValue > 0 ? BoXValue :
                                (HWifeFontWidth > HFontWidth ? HWifeFontWidth * RowMargin : HFontWidth * RowMargin);

                        IsChangeNewPage = false;
                        if (boolH)
                        {
                            if (IsRightPage) //由右起
                            {
                                IsChangeNewPage = (PointW - BoxZValue) < EndXY;
                            }
                            else
                            {
                                IsChangeNewPage = (PointW + BoxZValue) > EndXY;
                            }
                        }
                        else
                        {
                            IsChangeNewPage = (PointH + BoxZValue) > EndXY;
                        }

                        // On overflow the title is stored back and BoxInt set to j, as in the
                        // first pass.
                        if (IsChangeNewPage)
                        {
                            ArrayWifeType[j] = sType;
                            BoxInt = j;
                            sType = "";
                            Height = 0;
                            // Clearing sText ends the linked-record loop for this page; the
                            // unhandled keys are still held in ArrayWifeMemoB[j].
                            sText = "";
                        }
                        else
                        {
                            // Height is the title's length so that the name can follow in the new
                            // column.
                            Height = GetBoxWidth(sType, HFontWidth, boolH);
                            //另加一行
                            if (boolH)
                            {
                                PointH = YValue;
                                ZValue2 = PointH;
                                if (IsRightPage) //由右起
                                {
                                    if (BoXValue > 0)
                                    {
                                        PointW = PointW - BoXValue;
                                        ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                    }
                                    else
                                    {
                                        ZPointW = PointW - TheFontWidth * FontSizeParameters;
                                        PointW = PointW - BoxZValue;
                                    }
                                }
                                else
                                {
                                    if (BoXValue > 0)
                                    {
                                        ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                        PointW = PointW + BoXValue;
                                    }
                                    else
                                    {
                                        ZPointW = PointW;
                                        PointW = PointW + BoxZValue;
                                    }
                                }
                            }
                            else
                            {
                                PointH = PointH + BoxZValue;
                                ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                        (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                         : PointH - BoXValue) : PointH - HFontWidth * RowMargin;

                                ZPointW = PointW = XValue;
                            }

                            sType = GetVar(g, ZPointW, ZValue2, WValue, sType, TheFont, ColorThe, boolH, 1);
                        }
                    }
                }

                #region 打印 WifeName 妻字
                // Linked-record name. The steps and formulas match the first pass's name section
                // in the wife font.
                sType = ArrayWifeName[j];
                if (!String.IsNullOrEmpty(sType.Trim()))
                {
                    ArrayWifeName[j] = "";
                    // The name continues after the title only if more than one wife character plus
                    // both margins of length remains.
                    if (Height > 0 && ((WValue - Height) > (HWifeFontWidth + BoxMargin * 2)))
                    {
                        if (boolH)
                        {
                            PointH = YValue + Height;
                            ZValue2 = PointH;
                            if (IsRightPage) //由右起
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HWifeFontWidth ? (float)(PointW + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW)
                                    : (float)(PointW + (WifeFontWidth * FontSizeParameters * (RowMargin - 1) * 0.5));
                            }
                            else
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HWifeFontWidth ? (float)(PointW - BoXValue + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW - BoXValue)
                                    : PointW - HWifeFontWidth * RowMargin;
                            }
                        }
                        else
                        {
                            PointW = XValue + Height;
                            ZPointW = PointW;
                            ZValue2 = BoXValue > 0 ? (BoXValue > HWifeFontWidth ?
                                (float)(PointH - BoXValue + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5))
                                : PointH - BoXValue) : PointH - HWifeFontWidth * RowMargin;
                        }

                        YMValue = WValue - Height;
                        Height = Height + GetBoxWidth(sType, WifeFontWidth * FontMargin, boolH);
                        sType = GetVar(g, ZPointW, ZValue2, YMValue, sType, WifeFont, ColorWife, boolH, 1);

                        if (ColumnStyle == 2 && BoXValue > 0)
                        {
                            if (boolH)
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                            else
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                        }
                    }

                    #region 另加一页
                    // Leftover name text is laid out one new column per pass until it is used up
                    // or the page fills.
                    while (sType.Trim().Length > 0)
                    {
                        BoxZValue = BoXValue > 0 ? BoXValue :
                              (HWifeFontWidth > HFontWidth ? HWifeFontWidth * RowMargin : HFontWidth * RowMargin);

                        IsChangeNewPage = false;
                        if (boolH)
                        {
                            if (IsRightPage) //由右起
                            {
                                IsChangeNewPage = (PointW - BoxZValue) < EndXY;
                            }
                            else
                            {
                                IsChangeNewPage = (PointW + BoxZValue) > EndXY;
                            }
                        }
                        else
                        {
                            IsChangeNewPage = (PointH + BoxZValue) > EndXY;
                        }

                        // On overflow the name waits in ArrayWifeName[j], which also blocks this
                        // record's birth block until a later call.
                        if (IsChangeNewPage)
                        {
                            ArrayWifeName[j] = sType;
                            BoxInt = j;
                            sType = "";
                            Height = 0;
                            // No further linked records are started on this page.
                            sText = "";
                        }
                        else
                        {
                            // Height is the whole remaining name's length, measured with the
                            // spaced wife-font width.
                            Height = GetBoxWidth(sType, WifeFontWidth * FontMargin, boolH);

                            //另加一行
                            if (boolH)
                            {
                                PointH = YValue;
                                ZValue2 = PointH;
                                if (IsRightPage) //由右起
                                {
                                    if (BoXValue > 0)
                                    {
                                        PointW = PointW - BoXValue;
                                        ZPointW = BoXValue > HWifeFontWidth ? (float)(PointW + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                    }
                                    else
                                    {
                                        ZPointW = PointW - WifeFontWidth * FontSizeParameters;
                                        PointW = PointW - BoxZValue;
                                    }
                                }
                                else
                                {
                                    if (BoXValue > 0)
                                    {
                                        ZPointW = BoXValue > HWifeFontWidth ? (float)(PointW + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                        PointW = PointW + BoXValue;
                                    }
                                    else
                                    {
                                        ZPointW = PointW;
                                        PointW = PointW + BoxZValue;
                                    }
                                }
                            }
                            else
                            {
                                PointH = PointH + BoxZValue;
                                ZValue2 = BoXValue > 0 ? (BoXValue > HWifeFontWidth ?
                                        (float)(PointH - BoXValue + ((BoXValue - WifeFontWidth * FontSizeParameters) * 0.5))
                                         : PointH - BoXValue) : PointH - HWifeFontWidth * RowMargin;

                                ZPointW = PointW = XValue;
                            }

                            sType = GetVar(g, ZPointW, ZValue2, WValue, sType, WifeFont, ColorWife, boolH, 1);
                            if (ColumnStyle == 2 && BoXValue > 0)
                            {
                                if (boolH)
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                                else
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                            }
                        }
                    }
                    #endregion
                }
                #endregion
                
                // sType is cleared so that memo A starts only with burial text left over by the
                // birth block.
                sType = string.Empty;

                #region 打印畢葬 - 備注打印
                // Birth block for the linked record. Its fields were routed into the Bury, Birth
                // and Obiit slots by the same mode test used when they were read.
                if (BrThen.Equals(1) && BrWife.Equals(2) && BoXValue > 0
                    && !String.IsNullOrEmpty(ArrayWifeBirth[j] + ArrayWifeObiit[j] + ArrayWifeBury[j])
                    && String.IsNullOrEmpty(ArrayWifeName[j]))
                {
                    // The reserve is recomputed as in the first pass. For example, width 8, factor
                    // 1 and BirthNumber 10 give 68.
                    BirthValue2 = (float)(BirthFontWidth * FontSizeParameters * BirthNumber * 0.85);
                                      
                    #region 打印畢葬
                    sType = ArrayWifeBury[j];
                    if (!String.IsNullOrEmpty(sType.Trim()))
                    {
                        ArrayWifeBury[j] = "";
                        if (Height > 0 && ((WValue - BirthValue2 - Height) > (HFontWidth + BoxMargin * 2)))
                        {
                            if (boolH)
                            {
                                PointH = YValue + Height;
                                ZValue2 = PointH;
                                if (IsRightPage) //由右起
                                {
                                    ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW)
                                        : PointW + (TheFontWidth * FontSizeParameters * (RowMargin - 1));
                                }
                                else
                                {
                                    ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW - BoXValue)
                                        : PointW - HFontWidth * RowMargin;
                                }
                            }
                            else
                            {
                                PointW = XValue + Height;
                                ZPointW = PointW;
                                ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                    (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                    : PointH - BoXValue) : PointH - HFontWidth * RowMargin;
                            }

                            YMValue = WValue - BirthValue2 - Height;
                            sType = GetVar(g, ZPointW, ZValue2, YMValue, sType, TheFont, ColorThe, boolH);
                        }
                    }

                    // Birth and death go to the bottom of the column in two vertical sub-columns,
                    // in the same positions as in the first pass.
                    ZValue2 = BottomPoint - BirthValue2;
                    if (IsRightPage) //由右起
                    {
                        ZPointW = PointW + BoXValue - BirthFontWidth * FontSizeParameters - EndBoxMargin;
                    }
                    else
                    {
                        ZPointW = PointW - BoXValue;
                    }
                    GetVar(g, ZPointW, ZValue2, BirthValue2, ArrayWifeBirth[j], BirthFont, ColorBirth, true, 1, false);
                    if (IsRightPage)
                    {
                        ZPointW = PointW + BoXValue - BirthFontWidth * FontSizeParameters * 2 - EndBoxMargin;
                    }
                    else
                    {
                        ZPointW = PointW - BoXValue + BirthFontWidth * FontSizeParameters;
                    }
                    GetVar(g, ZPointW, ZValue2, BirthValue2, ArrayWifeObiit[j], BirthFont, ColorBirth, true, 1, false);
                    // The slots are cleared so that the next linked record does not repeat them,
                    // and Height is reset so that memo A opens a fresh column.
                    ArrayWifeBirth[j] = ArrayWifeObiit[j] = ArrayWifeBury[j] = string.Empty;
                    Height = 0;
                    #endregion
                }
                #endregion

                #region 打印 WifeA 備註1 妻
                // Linked-record memo A: leftover burial first, then the built memo text.
                sType += ArrayWifeMemoA[j];
                if (!String.IsNullOrEmpty(sType.Trim()))
                {
                    ArrayWifeMemoA[j] = "";
                    // The memo continues in the current column if more than one main character
                    // plus both margins of length remains.
                    if (Height > 0 && ((WValue - Height) > (HFontWidth + BoxMargin * 2)))
                    {
                        if (boolH)
                        {
                            PointH = YValue + Height;
                            ZValue2 = PointH;
                            if (IsRightPage) //由右起
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW)
                                    : PointW + (TheFontWidth * FontSizeParameters * (RowMargin - 1));
                            }
                            else
                            {
                                ZPointW = BoXValue > 0 ? (BoXValue > HFontWidth ? (float)(PointW - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW - BoXValue)
                                    : PointW - HFontWidth * RowMargin;
                            }
                        }
                        else
                        {
                            PointW = XValue + Height;
                            ZPointW = PointW;
                            ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                : PointH - BoXValue) : PointH - HFontWidth * RowMargin;
                        }

                        YMValue = WValue - Height;
                        Height = Height + GetBoxWidth(sType, TheFontWidth * FontMargin, boolH);
                        sType = GetVar(g, ZPointW, ZValue2, YMValue, sType, TheFont, ColorThe, boolH);

                        if (ColumnStyle == 2 && BoXValue > 0)
                        {
                            if (boolH)
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                            else
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                        }
                    }

                    #region 另加頁
                    // The remainder goes into new columns or rows until it is placed or the page
                    // fills.
                    while (sType.Trim().Length > 0)
                    {
                        BoxZValue = BoXValue > 0 ? BoXValue : HFontWidth * RowMargin;

                        IsChangeNewPage = false;
                        if (boolH)
                        {
                            if (IsRightPage) //由右起
                            {
                                IsChangeNewPage = (PointW - BoxZValue) < EndXY;
                            }
                            else
                            {
                                IsChangeNewPage = (PointW + BoxZValue) > EndXY;
                            }
                        }
                        else
                        {
                            IsChangeNewPage = (PointH + BoxZValue) > EndXY;
                        }

                        // On overflow the memo waits in ArrayWifeMemoA[j]. The next call's first
                        // pass prints it, and the remaining keys in ArrayWifeMemoB[j] are handled
                        // afterwards.
                        if (IsChangeNewPage)
                        {
                            ArrayWifeMemoA[j] = sType;
                            BoxInt = j;
                            sType = "";
                            Height = 0;
                            // The linked-record loop stops for this page.
                            sText = "";
                        }
                        else
                        {
                            // Height is the remaining memo's length, used by the width test that
                            // follows.
                            Height = GetBoxWidth(sType, TheFontWidth * FontMargin, boolH);
                            // If more linked records follow and room remains for two main and five
                            // wife characters, the step widens to the larger font, as in the first
                            // pass.
                            if (!String.IsNullOrEmpty(ArrayWifeMemoB[j]) && (WValue - Height) > HFontWidth * 2 + HWifeFontWidth * 5)
                            {
                                BoxZValue = BoXValue > 0 ? BoXValue :
                                    (HWifeFontWidth > HFontWidth ? HWifeFontWidth * RowMargin : HFontWidth * RowMargin);
                            }

                            //另加一行
                            if (boolH)
                            {
                                PointH = YValue;
                                ZValue2 = PointH;
                                if (IsRightPage) //由右起
                                {
                                    if (BoXValue > 0)
                                    {
                                        PointW = PointW - BoXValue;
                                        ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                    }
                                    else
                                    {
                                        ZPointW = PointW - TheFontWidth * FontSizeParameters;
                                        PointW = PointW - BoxZValue;
                                    }
                                }
                                else
                                {
                                    if (BoXValue > 0)
                                    {
                                        ZPointW = BoXValue > HFontWidth ? (float)(PointW + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5)) : PointW;
                                        PointW = PointW + BoXValue;
                                    }
                                    else
                                    {
                                        ZPointW = PointW;
                                        PointW = PointW + BoxZValue;
                                    }
                                }
                            }
                            else
                            {
                                PointH = PointH + BoxZValue;
                                ZValue2 = BoXValue > 0 ? (BoXValue > HFontWidth ?
                                        (float)(PointH - BoXValue + ((BoXValue - TheFontWidth * FontSizeParameters) * 0.5))
                                         : PointH - BoXValue) : PointH - HFontWidth * RowMargin;

                                ZPointW = PointW = XValue;
                            }

                            sType = GetVar(g, ZPointW, ZValue2, WValue, sType, TheFont, ColorThe, boolH);
                            if (ColumnStyle == 2 && BoXValue > 0)
                            {
                                if (boolH)
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)PointW, (int)(YValue - BoxMargin)), new Point((int)PointW, (int)(YValue + WValue + BoxMargin)));
                                else
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(XValue - BoxMargin), (int)PointH), new Point((int)(XValue + WValue + BoxMargin), (int)PointH));
                            }
                        }
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            // The caller gets the outer edge of the last column (PointW) when columns advance
            // horizontally, or the bottom of the last row (PointH) otherwise. This is where the
            // next entry can start.
            return boolH ? PointW : PointH;
        }
        #endregion

    }
}
