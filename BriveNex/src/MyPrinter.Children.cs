/*
 * Lays out the child entries of slot j on a printed page through the Graphics surface, either in
 * columns that advance along X (boolH true, moving leftwards when IsRightPage is set) or in rows
 * that advance along Y. Each slot's text lives in parallel per-slot arrays: a heading
 * (ArrayChilNA, refilled from ArrayChilNB), the pieces of one child (ArrayChilF, ArrayChilN,
 * ArrayChilP) and two '|'-separated code lists (ArrayChilA, then ArrayChilB). Text still queued
 * from an earlier page is drawn first, then each code is looked up in dtp to build a new type,
 * name and note, which are drawn the same way. Every piece goes through GetVar, whose returned
 * string is treated as the undrawn remainder. When the next column or row would pass EndXY, the
 * remainder is written back into its array, BoxInt is set to j and the code loop stops, so a later
 * call with the same j resumes from that point.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// 输出后一代
        /// </summary>
        public Single GetChild(Graphics g, Single XValue, Single YValue, Single WValue, Single EndXY, Int32 j, Boolean boolH, Single BoXValue, Single a3Value)
        {
            // IntFm is the cell size of one character in the main font and IntFmC the same for the
            // child font, both scaled by FontMargin. Every step size, centring offset and "is
            // there room" threshold below is built from these two values.
            Single IntFm = Convert.ToSingle(TheFontWidth * FontMargin);
            Single IntFmC = Convert.ToSingle(ChilFontWidth * FontMargin);

            // iX and iY are the drawing cursor. i1 is how far along the current line the last
            // drawn piece reached, and it decides whether the next piece may share that line. i2
            // and iTempXY are the text origin handed to GetVar. iTempBX holds either the step to
            // the next column or row, or the width limit for a same-line piece.
            Single iX = XValue;
            Single iY = YValue;
            Single i1 = 0;
            Single i2 = 0;
            Single iTempXY = 0;
            Single iTempBX = 0;
            // StrPageCode remembers the page code of the previous child in this call. It starts
            // empty, so the first child's page code always counts as new, and consecutive children
            // on the same page get the page reference only once.
            String StrPageCode = String.Empty;

            // The two point marks are taken from PointChild. With two or more characters they are
            // its first and second characters. With one character both marks are that character.
            // With an empty PointChild both marks are a single space.
            String StrChildPoint1 = PointChild.Length > 0 ? PointChild.Substring(0, 1) : " ";
            String StrChildPoint2 = PointChild.Length > 1 ? PointChild.Substring(1, 1) : PointChild.Length > 0 ? PointChild.Substring(0, 1) : " ";

            // BoolA1 is set when a heading has been drawn pulled back into the reserved margin of
            // BrChild mode 2, so the following child can start on the same line instead of a new
            // one.
            Boolean BoolA1 = false;

            // a3Old keeps the start coordinate across the line before the BrChild margin shift
            // below. Separator lines begin there, so they also cover the margin area.
            Single a3Old = XValue;
            if (boolH) { a3Old = YValue; }

            // In BrChild mode 2 a margin is reserved at the start of every line, ChildText.Length
            // + 2 character cells plus BoxMargin, or 3 cells when ChildText is empty. For example,
            // with ChildText of two characters, IntFm 10 and BoxMargin 4, the margin is 10*4+4 =
            // 44, so WValue 300 shrinks to 256 and the start coordinate moves on by 44.
            if (BrChild.Equals(2))
            {
                Int32 intMargin = ChildText.Length > 0 ? ChildText.Length + 2 : 3;
                WValue -= Convert.ToSingle(TheFontWidth * FontMargin * intMargin + BoxMargin);
                if (boolH)
                {
                    YValue += Convert.ToSingle(TheFontWidth * FontMargin * intMargin + BoxMargin);
                }
                else
                {
                    XValue += Convert.ToSingle(TheFontWidth * FontMargin * intMargin + BoxMargin);
                }
            }
            // The page limit is widened by the gap of one row, IntFm*(RowMargin-1). With IntFm 10
            // and RowMargin 1.5 the gap is 5, so EndXY 500 becomes 505. On a right page in column
            // mode the cursor moves towards smaller X, so the limit is lowered to 495 instead.
            Single iFontH = Convert.ToSingle((IntFm) * (RowMargin - 1));

            if (boolH && IsRightPage)
            {
                EndXY -= iFontH;
            }
            else { EndXY += iFontH; }

            // The heading queued for this slot is drawn first. The array entry is cleared before
            // drawing, so it only becomes non-empty again if the text is put back because the page
            // is full.
            String ThisBox = ArrayChilNA[j];
            if (!String.IsNullOrEmpty(ThisBox.Trim()))
            {
                ArrayChilNA[j] = "";
                // The step to the next column or row is BoXValue when a fixed box size is given.
                // Otherwise it is the larger of the two character cells times RowMargin: with
                // IntFm 10, IntFmC 12 and RowMargin 1.5 the step is 18.
                iTempBX = BoXValue > 0 ? BoXValue : IntFmC > IntFm ? Convert.ToSingle(IntFmC * RowMargin) : Convert.ToSingle(IntFm * RowMargin);
                IsChangeNewPage = false;
                // The overflow test depends on the direction of movement. Right-page columns
                // overflow when stepping left would cross below EndXY. Left-page columns and rows
                // overflow when stepping on would pass EndXY. For example, a row cursor at 490
                // with step 18 against a limit of 505 gives 508 and breaks the page.
                if (boolH)
                {
                    if (IsRightPage)
                    {
                        IsChangeNewPage = iX - iTempBX < EndXY;
                    }
                    else
                    {
                        IsChangeNewPage = iX + iTempBX > EndXY;
                    }
                }
                else
                {
                    IsChangeNewPage = iY + iTempBX > EndXY;
                }
                // On overflow the heading goes back into its array and BoxInt records slot j. i1
                // is reset to 0, so later pieces in this call do not try to share a line that was
                // never drawn.
                if (IsChangeNewPage)
                {
                    ArrayChilNA[j] = ThisBox;
                    BoxInt = j;
                    ThisBox = ""; i1 = 0;
                }
                else
                {
                    // In column mode each new column restarts at YValue along the line. On a right
                    // page the cursor first moves left by the step and the text is placed inside
                    // the new column. On a left page the text is placed at the current column and
                    // the cursor then moves right.
                    if (boolH)
                    {
                        i2 = iY = YValue;
                        if (IsRightPage)
                        {
                            if (BoXValue > 0)
                            {
                                iX -= BoXValue;
                                // When the fixed box is wider than a character cell, the glyph is
                                // centred across it. For example, with BoXValue 30 and
                                // TheFontWidth*FontSizeParameters 12, the text starts (30-12)*0.5
                                // = 9 units inside the column.
                                iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                            }
                            else
                            {
                                iX = Convert.ToSingle(iX - iTempBX);
                                iTempXY = iX;
                            }
                        }
                        else
                        {
                            if (BoXValue > 0)
                            {
                                iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                iX += BoXValue;
                            }
                            else
                            {
                                iTempXY = iX;
                                iX += iTempBX;
                            }
                        }
                    }
                    else
                    {
                        // In row mode the cursor moves down one step first and the text baseline
                        // is set back inside the row just opened. With a wide box it is centred
                        // like the column case. With a narrow box it sits at the top of the box.
                        // Without a box it is one row height above the new iY. X always restarts
                        // at XValue.
                        iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin); iTempXY = iX = XValue;
                    }

                    // The extent GetBoxWidth reports for the heading becomes i1, the offset at
                    // which a following piece may start on the same line.
                    i1 = GetBoxWidth(ThisBox, IntFm, boolH);

                    // In BrChild mode 2 the heading is moved back by its own extent plus
                    // BoxMargin, into the margin reserved at the start, so it sits in front of the
                    // line that the child text then fills.
                    if (BrChild.Equals(2))
                    {
                        BoolA1 = true;
                        if (boolH)
                        {
                            i2 = Convert.ToSingle(i2 - (i1 + BoxMargin));
                        }
                        else
                        {
                            iTempXY = Convert.ToSingle(iTempXY - (i1 + BoxMargin));
                        }
                    }
                    // GetVar gets the surface, origin, width limit, font and colour. Its return
                    // value replaces ThisBox and is treated as the text still left to draw.
                    ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, TheFont, ColorThe, boolH, 1, false);
                    // In ColumnStyle 2 with a fixed box size, a separator is drawn across the full
                    // line at the cursor just passed. It runs from a3Old minus BoxMargin to the
                    // end of the shifted line plus BoxMargin. It is vertical in column mode and
                    // horizontal in row mode.
                    if (ColumnStyle == 2 && BoXValue > 0f)
                    {
                        if (boolH)
                        {
                            g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                        }
                        else
                        {
                            g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));
                        }
                    }
                }
            }

            // The type piece queued for this slot is drawn next in the main font. It goes on the
            // heading's line when something was drawn there and more than one character cell plus
            // two box margins remain.
            ThisBox = ArrayChilF[j];
            if (!String.IsNullOrEmpty(ThisBox.Trim()))
            {
                ArrayChilF[j] = "";

                // With IntFm 10 and BoxMargin 4, a piece shares the line only if WValue - i1
                // exceeds 18. For example, WValue 256 with i1 40 leaves 216, so the piece
                // continues on the same line.
                if (i1 > 0f && WValue - i1 > IntFm + BoxMargin * 2)
                {
                    if (boolH)
                    {
                        // In column mode the piece continues down the current column at YValue +
                        // i1. On a right page the column was already opened to the left, so the
                        // text uses the current iX, indented by one row gap when no box size is
                        // given. On a left page iX has already moved past the column, so the text
                        // is placed back by BoXValue, or by one row height.
                        iY = YValue + i1; i2 = iY;
                        if (IsRightPage)
                        {
                            iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX : Convert.ToSingle(iX + TheFontWidth * FontSizeParameters * (RowMargin - 1));
                        }
                        else
                        {
                            iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX - BoXValue) : Convert.ToSingle(iX - IntFm * RowMargin);
                        }
                    }
                    else
                    {
                        // In row mode the piece continues along the current row at XValue + i1,
                        // with the same baseline rule used when a row is opened.
                        iX = XValue + i1; iTempXY = iX;
                        i2 = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin);
                    }

                    // For a same-line piece the width limit passed to GetVar is only what is left
                    // of the line, and i1 grows by the piece's extent so a later piece starts
                    // after it.
                    iTempBX = WValue - i1;
                    i1 += GetBoxWidth(ThisBox, IntFm, boolH);
                    ThisBox = GetVar(g, iTempXY, i2, iTempBX, ThisBox, TheFont, ColorThe, boolH, 1, false);
                }

                // Whatever did not fit is carried onto new columns or rows, one per pass, each
                // after its own page check, until GetVar returns blank text or the page is full.
                while (ThisBox.Trim().Length > 0)
                {
                    iTempBX = BoXValue > 0f ? BoXValue : IntFmC > IntFm ? Convert.ToSingle(IntFmC * RowMargin) : Convert.ToSingle(IntFm * RowMargin);
                    IsChangeNewPage = false;
                    if (boolH)
                    {
                        if (IsRightPage)
                        {
                            IsChangeNewPage = iX - iTempBX < EndXY;
                        }
                        else
                        {
                            IsChangeNewPage = iX + iTempBX > EndXY;
                        }
                    }
                    else
                    {
                        IsChangeNewPage = iY + iTempBX > EndXY;
                    }
                    if (IsChangeNewPage)
                    {
                        ArrayChilF[j] = ThisBox; BoxInt = j;
                        ThisBox = ""; i1 = 0;
                    }
                    else
                    {
                        if (boolH)
                        {
                            i2 = iY = YValue;
                            if (IsRightPage)
                            {
                                if (BoXValue > 0)
                                {
                                    iX -= BoXValue;
                                    iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                }
                                else
                                {
                                    // Unlike the heading block, in this loop the right-page text
                                    // origin is taken one glyph width left of the cursor before
                                    // the cursor moves by the full step.
                                    iTempXY = Convert.ToSingle(iX - TheFontWidth * FontSizeParameters);
                                    iX = Convert.ToSingle(iX - iTempBX);
                                }
                            }
                            else
                            {
                                if (BoXValue > 0)
                                {
                                    iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                    iX += BoXValue;
                                }
                                else
                                {
                                    iTempXY = iX;
                                    iX += iTempBX;
                                }
                            }
                        }
                        else
                        {
                            iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin); iTempXY = iX = XValue;
                        }
                        // After a fresh column or row the new piece's extent is measured from the
                        // line start, so i1 is replaced rather than added to.
                        i1 = GetBoxWidth(ThisBox, IntFm, boolH);
                        ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, TheFont, ColorThe, boolH, 1, false);
                    }
                }
            }

            // The name piece is drawn in the child font and colour, so its thresholds, centring
            // and extents use IntFmC and ChilFontWidth in place of the main-font values.
            ThisBox = ArrayChilN[j];

            if (!String.IsNullOrEmpty(ThisBox.Trim()))
            {
                ArrayChilN[j] = "";
                // The name shares the line only if more than one main-font cell plus one
                // child-font cell remains after i1.
                if (i1 > 0f && WValue - i1 > IntFmC + IntFm)
                {
                    if (boolH)
                    {
                        iY = YValue + i1; i2 = iY;
                        if (IsRightPage)
                        {
                            // Without a box size, the right-page origin is indented by half a row
                            // gap of the child font, (RowMargin-1)*0.5 glyph widths, and not by
                            // the full gap used for main-font pieces.
                            iTempXY = BoXValue > 0f ? BoXValue > IntFmC ? Convert.ToSingle(iX + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX) : Convert.ToSingle(iX + ChilFontWidth * FontSizeParameters * (RowMargin - 1) * 0.5);
                        }
                        else
                        {
                            iTempXY = BoXValue > 0f ? BoXValue > IntFmC ? Convert.ToSingle(iX - BoXValue + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX - BoXValue) : Convert.ToSingle(iX - IntFmC * RowMargin);
                        }
                    }
                    else
                    {
                        iX = XValue + i1; iTempXY = iX;
                        i2 = BoXValue > 0f ? BoXValue > IntFmC ? Convert.ToSingle(iY - BoXValue + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFmC * RowMargin);
                    }
                    iTempBX = WValue - i1;
                    i1 += GetBoxWidth(ThisBox, IntFmC, boolH);
                    ThisBox = GetVar(g, iTempXY, i2, iTempBX, ThisBox, ChilFont, ColorChil, boolH, 1, false);
                }

                // The name's overflow loop also draws the ColumnStyle 2 separator after each new
                // column or row it opens.
                while (ThisBox.Trim().Length > 0)
                {
                    iTempBX = BoXValue > 0f ? BoXValue : IntFmC > IntFm ? Convert.ToSingle(IntFmC * RowMargin) : Convert.ToSingle(IntFm * RowMargin);
                    IsChangeNewPage = false;
                    if (boolH)
                    {
                        if (IsRightPage)
                        {
                            IsChangeNewPage = iX - iTempBX < EndXY;
                        }
                        else
                        {
                            IsChangeNewPage = iX + iTempBX > EndXY;
                        }
                    }
                    else
                    {
                        IsChangeNewPage = iY + iTempBX > EndXY;
                    }
                    if (IsChangeNewPage)
                    {
                        ArrayChilN[j] = ThisBox; BoxInt = j;
                        ThisBox = ""; i1 = 0;
                    }
                    else
                    {
                        if (boolH)
                        {
                            i2 = iY = YValue;
                            if (IsRightPage)
                            {
                                if (BoXValue > 0)
                                {
                                    iX -= BoXValue;
                                    iTempXY = BoXValue > IntFmC ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : iX;
                                }
                                else
                                {
                                    iTempXY = Convert.ToSingle(iX - ChilFontWidth * FontSizeParameters);
                                    iX = Convert.ToSingle(iX - iTempBX);
                                }
                            }
                            else
                            {
                                if (BoXValue > 0)
                                {
                                    iTempXY = BoXValue > IntFmC ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : iX;
                                    iX += BoXValue;
                                }
                                else
                                {
                                    iTempXY = iX;
                                    iX += iTempBX;
                                }
                            }
                        }
                        else
                        {
                            iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFmC ? Convert.ToSingle(iY - BoXValue + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFmC * RowMargin); iTempXY = iX = XValue;
                        }
                        i1 = GetBoxWidth(ThisBox, IntFmC, boolH);
                        ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, ChilFont, ColorChil, boolH, 1, false);

                        if (ColumnStyle == 2 && BoXValue > 0f)
                        {
                            if (boolH)
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                            }
                            else
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));

                            }
                        }
                    }
                }
            }

            // The note piece is tested with Length and not Trim, so a note made only of spaces
            // still clears its array entry. The loop below checks the trimmed text, so nothing
            // blank is drawn.
            ThisBox = ArrayChilP[j];

            if (ThisBox.Length > 0)
            {
                ArrayChilP[j] = "";
                if (i1 > 0f)
                {
                    // A one-character note, usually a point mark, always stays on the current
                    // line. A longer note needs more than two row heights of room,
                    // IntFm*RowMargin*2: with IntFm 10 and RowMargin 1.5 that means more than 30
                    // units.
                    if (ThisBox.Length.Equals(1) || WValue - i1 > IntFm * RowMargin * 2)
                    {
                        if (boolH)
                        {
                            iY = YValue + i1; i2 = iY;
                            if (IsRightPage)
                            {
                                // Without a box size, a right-page note is shifted by half the
                                // difference between the child and main glyph widths when the
                                // child font is wider, so it lines up with the name above it.
                                iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX) : ChilFontWidth - TheFontWidth > 0f ? Convert.ToSingle(iX + (ChilFontWidth - TheFontWidth) * 0.5) : Convert.ToSingle(iX);
                            }
                            else
                            {
                                iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX - BoXValue) : Convert.ToSingle(iX - IntFm * RowMargin);
                            }
                        }
                        else
                        {
                            iX = XValue + i1; iTempXY = iX;
                            i2 = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin);
                        }
                        iTempBX = WValue - i1;
                        i1 += GetBoxWidth(ThisBox, IntFm, boolH);
                        ThisBox = GetVar(g, iTempXY, i2, iTempBX, ThisBox, TheFont, ColorThe, boolH, 1, false);
                    }
                }
                while (ThisBox.Trim().Length > 0)
                {
                    // The step for note lines uses only the main-font cell, since notes are always
                    // drawn in the main font.
                    iTempBX = BoXValue > 0f ? BoXValue : Convert.ToSingle(IntFm * RowMargin);
                    IsChangeNewPage = false;
                    if (boolH)
                    {
                        if (IsRightPage)
                        {
                            IsChangeNewPage = iX - iTempBX < EndXY;
                        }
                        else
                        {
                            IsChangeNewPage = iX + iTempBX > EndXY;
                        }
                    }
                    else
                    {
                        IsChangeNewPage = iY + iTempBX > EndXY;
                    }
                    if (IsChangeNewPage)
                    {
                        ArrayChilP[j] = ThisBox; BoxInt = j;
                        ThisBox = ""; i1 = 0;

                    }
                    else
                    {
                        if (boolH)
                        {
                            i2 = iY = YValue;
                            if (IsRightPage)
                            {
                                if (BoXValue > 0)
                                {
                                    iX -= BoXValue;
                                    iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                }
                                else
                                {
                                    iTempXY = Convert.ToSingle(iX - TheFontWidth * FontSizeParameters);
                                    iX = Convert.ToSingle(iX - iTempBX);
                                }
                            }
                            else
                            {
                                if (BoXValue > 0)
                                {
                                    iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                    iX += BoXValue;
                                }
                                else
                                {
                                    iTempXY = iX;
                                    iX += iTempBX;
                                }
                            }
                        }
                        else
                        {
                            iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin); iTempXY = iX = XValue;
                        }
                        i1 = GetBoxWidth(ThisBox, IntFm, boolH);
                        ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, TheFont, ColorThe, boolH, 1, false);

                        if (ColumnStyle == 2 && BoXValue > 0f)
                        {
                            if (boolH)
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                            }
                            else
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));

                            }
                        }
                    }
                }
            }
            // Codes come from the first list while it is non-empty, otherwise from the second
            // list.
            String ThisNC = "";

            ThisNC = !String.IsNullOrEmpty(ArrayChilA[j]) ? ArrayChilA[j] : ArrayChilB[j];
            // A remainder still stored after the blocks above waits for the next page, so the codes stay queued.
            if (!String.IsNullOrEmpty((ArrayChilNA[j] + ArrayChilF[j] + ArrayChilN[j] + ArrayChilP[j]).Trim())) { ThisNC = ""; }

            // LasttempP holds the ZpClassId of the previous child, so the class note below is
            // added only where the class changes between consecutive children.
            String LasttempP = String.Empty;

            // Each pass takes one child code, builds its type, name and note, stores them in the
            // slot arrays and draws them. The loop ends when the lists are used up or a page break
            // clears ThisNC.
            while (ThisNC.Length > 0)
            {
                // The list is split at the first '|': "c1|c2|c3" yields "c1" and leaves "c2|c3".
                // When no '|' is found, or it is the very first character, the whole remaining
                // string is taken as one code and the list becomes empty.
                Int32 iFood = ThisNC.IndexOf("|");
                String ThisEraCode = String.Empty;

                String ThisFamilyType = String.Empty;
                String NamePotENT = String.Empty;
                String NameFa = String.Empty;
                DataRow[] drF;
                DataRow[] drN;
                DataRow[] drW;
                String StrFamilyCode = String.Empty;
                if (iFood > 0)
                {
                    ThisEraCode = ThisNC.Substring(0, iFood);
                    ThisNC = ThisNC.Substring(iFood + 1);
                }
                else { ThisEraCode = ThisNC; ThisNC = ""; }

                if (!String.IsNullOrEmpty(ThisEraCode))
                {
                    // The child row is matched by namecode among rows with EditId below 32. Only
                    // the first match is used. If none is found the three pieces stay empty.
                    DataRow[] drA = dtp.Select("EditId < 32 and namecode='" + ThisEraCode + "'");
                    if (drA.Length > 0)
                    {
                        #region 显种
                        // The type text is left empty for ids in ListOutFamily. When
                        // FamilyTypeBool is false, it is also left empty for ids in ListNoFamily
                        // and for children that carry hangmemo or Clique text. Otherwise the type
                        // is formatted by GetTypeFont.
                        if (ListOutFamily.IndexOf(drA[0]["FamilyId"].ToString()) != -1)
                        {
                        }
                        else if (!FamilyTypeBool && ListNoFamily.IndexOf(drA[0]["FamilyId"].ToString().Trim()) != -1)
                        {
                        }
                        else if (!FamilyTypeBool && !String.IsNullOrEmpty(drA[0]["hangmemo"].ToString() + drA[0]["Clique"].ToString()))
                        {//是室名不显
                        }
                        else
                        {
                            //显示种族
                            ThisFamilyType = GetTypeFont(drA[0]["FamilyType"].ToString().Trim());
                            // Siblings are children sharing the same fatherCode, counted
                            // separately for FamilyId below 400 and for 400 and above.
                            drF = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + drA[0]["fatherCode"].ToString() + "'");//父女共同
                            drN = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + drA[0]["fatherCode"].ToString() + "'");//父女共同
                            // Id "100", or id "101" when it is the only sibling below 400,
                            // replaces the type with StrSingleChildren plus "子". Ids "400" and
                            // "401" do the same with "女" against the siblings of 400 and above.
                            if (drA[0]["FamilyId"].ToString().Equals("100") || (drA[0]["FamilyId"].ToString().Equals("101") && drF.Length.Equals(1))) { ThisFamilyType = StrSingleChildren + "子"; }
                            else if (drA[0]["FamilyId"].ToString().Equals("400") || (drA[0]["FamilyId"].ToString().Equals("401") && drN.Length.Equals(1)))
                            {
                                ThisFamilyType = StrSingleChildren + "女";
                            }
                        }
                        #endregion
                        // The note is chosen in priority order. hangmemo and Clique text wins.
                        // Then, under IsNoDaughterPrintZP, children with id 400 or above get the
                        // text from GetGirlVar. Otherwise the note is built from the mother's name
                        // and family lists below.
                        NameFa = drA[0]["Name"].ToString();
                        if (!String.IsNullOrEmpty(drA[0]["hangmemo"].ToString() + drA[0]["Clique"].ToString()))
                        {
                            NamePotENT = drA[0]["hangmemo"].ToString() + drA[0]["Clique"].ToString();
                        }
                        else if (IsNoDaughterPrintZP && !String.IsNullOrEmpty(drA[0]["FamilyId"].ToString()) && int.Parse(drA[0]["FamilyId"].ToString()) >= 400)
                        {
                            // On this path FamilyId must be numeric text, since int.Parse throws
                            // FormatException otherwise.
                            NamePotENT += GetGirlVar(drA[0]["namecode"].ToString());
                        }
                        else
                        {
                            // The mother is named only when the father has more than one wife row
                            // in dtW, ordered by cShows and then EntityId. MultiWife 1 uses the
                            // mother's name and MultiWife 2 her WifeType, each followed by "生".
                            // Any other MultiWife value adds nothing.
                            StrFamilyCode = drA[0]["mothercode"].ToString();
                            if (!String.IsNullOrEmpty(StrFamilyCode))
                            {//显示几生
                                drW = dtW.Select("Husbandcode ='" + drA[0]["fathercode"].ToString() + "'", "cShows,EntityId");
                                if (drW.Length > 1)
                                {
                                    if (MultiWife.Equals(1))
                                    {
                                        NamePotENT += DbEngine.GetFieldName("name", "namecode='" + StrFamilyCode + "'", dtW);
                                        NamePotENT += "生";
                                    }
                                    else if (MultiWife.Equals(2))
                                    {
                                        NamePotENT += DbEngine.GetFieldName("WifeType", "namecode='" + StrFamilyCode + "'", dtW);
                                        NamePotENT += "生";
                                    }
                                }
                            }
                            // Ids in ListOutFamilyT add "出祧". Ids in ListOutFamily add
                            // StrLineMemoC instead. ListOutFamilyT is checked first.
                            if (ListOutFamilyT.IndexOf(drA[0]["FamilyId"].ToString()) != -1)
                            {
                                NamePotENT += "出祧";
                            }
                            else if (ListOutFamily.IndexOf(drA[0]["FamilyId"].ToString()) != -1)
                            {
                                NamePotENT += StrLineMemoC;
                            }
                        }
                        // An empty name or the placeholder "▽" is replaced by the name of a
                        // descendant. The first child row of this code is taken, and if its name
                        // is also empty or "▽", the walk goes down to that row's own first child.
                        // It stops at a real name or where no child row exists.
                        if (String.IsNullOrEmpty(NameFa) || NameFa.Equals("▽"))
                        {
                            Boolean a1 = true;
                            String TempEntityid = drA[0]["NameCode"].ToString();
                            drF = dtp.Select("FatherCode='" + TempEntityid + "'");
                            while (a1)
                            {
                                a1 = false;
                                drF = dtp.Select("FatherCode='" + TempEntityid + "'");
                                if (drF.Length > 0)
                                {
                                    NameFa = drF[0]["Name"].ToString().Trim();
                                    if (String.IsNullOrEmpty(NameFa) || NameFa.Equals("▽"))
                                    {
                                        TempEntityid = drF[0]["NameCode"].ToString().Trim();
                                        a1 = true;
                                    }
                                }
                            }

                            // When a descendant supplied the name, its hangmemo and Clique are
                            // appended to the name, and its FamilyType replaces the type text.
                            if (!String.IsNullOrEmpty(NameFa) && drF.Length > 0)
                            {
                                if (!String.IsNullOrEmpty(drF[0]["hangmemo"].ToString() + drF[0]["Clique"].ToString()))
                                {
                                    NameFa = NameFa + drF[0]["hangmemo"].ToString() + drF[0]["Clique"].ToString();
                                }
                                ThisFamilyType = GetTypeFont(drF[0]["FamilyType"].ToString().Trim());
                                // With page codes enabled and IsPageBeNoPrint set, a page
                                // reference is added only when the page code differs from the last
                                // one handled. In every other case the point mark is appended,
                                // except in BrChild mode 2, which adds no marks at all.
                                if (PrintModePageCode)
                                {
                                    if (IsPageBeNoPrint)
                                    {
                                        if (!StrPageCode.Equals(drA[0]["PageCode"].ToString()))
                                        {
                                            StrPageCode = drF[0]["PageCode"].ToString();
                                            // A page code equal to the page being printed, and not
                                            // "0", means the child appears on this page. If
                                            // IsThisPagePrint is set, "(见本页)" is written,
                                            // otherwise just a point mark.
                                            if (StrPageCode.Equals(PageNumber.ToString()) && !StrPageCode.Equals("0"))
                                            {
                                                if (IsThisPagePrint)
                                                {
                                                    // Page codes longer than three characters are
                                                    // preceded by one space per extra character, and
                                                    // codes longer than two are followed by one space.
                                                    // For example, "1234" gives " (见本页) ".
                                                    if (StrPageCode.Length > 3)
                                                    {
                                                        for (Int32 intS = 3; intS < StrPageCode.Length; intS++)
                                                        {
                                                            NamePotENT += " ";
                                                        }
                                                    }
                                                    NamePotENT += "(见本页)";
                                                    NamePotENT += StrPageCode.Length > 2 ? " " : "";
                                                }
                                                else if (!BrChild.Equals(2))
                                                {
                                                    // The mark shows whether more codes follow:
                                                    // StrChildPoint1 while ThisNC still holds codes,
                                                    // StrChildPoint2 after the last one. For the list
                                                    // "a|b", child a gets the first mark and child b the
                                                    // second.
                                                    NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                                }
                                            }
                                            else if (!String.IsNullOrEmpty(StrPageCode) && !StrPageCode.Equals("0"))
                                            {
                                                // A reference to another page uses the number as
                                                // converted by NewsCode.GetEraNmaeChnia in column
                                                // mode, and the plain digits in row mode.
                                                if (boolH)
                                                {
                                                    NamePotENT += "(见" + NewsCode.GetEraNmaeChnia(int.Parse(StrPageCode)) + "页)";
                                                }
                                                else { NamePotENT += "(见" + StrPageCode + "页)"; }
                                            }
                                            else if (!BrChild.Equals(2))
                                            {
                                                NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                            }
                                        }
                                        else if (!BrChild.Equals(2)) { NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1; }
                                    }
                                    else if (!BrChild.Equals(2))
                                    {
                                        NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                    }
                                }
                                else if (!BrChild.Equals(2))
                                {
                                    NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                }
                            }
                        }
                        else if (!IsNoDaughterPrintZP || (!String.IsNullOrEmpty(drA[0]["FamilyId"].ToString()) && int.Parse(drA[0]["FamilyId"].ToString()) < 400))
                        {
                            // A named child gets the same page-reference and point-mark handling,
                            // using its own PageCode. Children with id 400 or above under
                            // IsNoDaughterPrintZP skip it, since their note already came from
                            // GetGirlVar.
                            if (PrintModePageCode)
                            {
                                if (IsPageBeNoPrint)
                                {
                                    if (!StrPageCode.Equals(drA[0]["PageCode"].ToString()))
                                    {
                                        StrPageCode = drA[0]["PageCode"].ToString();
                                        if (StrPageCode.Equals(PageNumber.ToString()) && !StrPageCode.Equals("0"))
                                        {
                                            if (IsThisPagePrint)
                                            {
                                                if (StrPageCode.Length > 3)
                                                {
                                                    for (Int32 intS = 3; intS < StrPageCode.Length; intS++)
                                                    {
                                                        NamePotENT += " ";
                                                    }
                                                }
                                                NamePotENT += "(见本页)";
                                                NamePotENT += StrPageCode.Length > 2 ? " " : "";
                                            }
                                            else if (!BrChild.Equals(2))
                                            {
                                                NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                            }
                                        }
                                        else if (!String.IsNullOrEmpty(StrPageCode) && !StrPageCode.Equals("0"))
                                        {
                                            if (boolH)
                                            {
                                                NamePotENT += "(见" + NewsCode.GetEraNmaeChnia(int.Parse(StrPageCode)) + "页)";
                                            }
                                            else { NamePotENT += "(见" + StrPageCode + "页)"; }
                                        }
                                        else if (!BrChild.Equals(2))
                                        {
                                            NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                        }
                                    }
                                    else if (!BrChild.Equals(2)) { NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1; }
                                }
                                else if (!BrChild.Equals(2))
                                {
                                    NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                }
                            }
                            else if (!BrChild.Equals(2))
                            {
                                NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                            }
                        }
                        // With IsAutoMemoZP, a child whose ZpClassId differs both from the
                        // previous child and from StrZpClassId gets " 接" plus the class name
                        // looked up in dtCAll.
                        if (IsAutoMemoZP)
                        {
                            if (!LasttempP.Equals(drA[0]["ZpClassId"].ToString()))
                            {
                                if (!drA[0]["ZpClassId"].ToString().Equals(StrZpClassId))
                                {
                                    String ClassName = DbEngine.GetFieldName("cName", "EditId < 32 and ClassId=" + drA[0]["ZpClassId"].ToString(), dtCAll);
                                    if (!String.IsNullOrEmpty(ClassName))
                                    {
                                        // Before the class name is added, trailing spaces and one
                                        // trailing point mark are removed, so the mark can be
                                        // appended again after the class name.
                                        NamePotENT = NamePotENT.TrimEnd().Length > 0 && NamePotENT.TrimEnd().Substring(NamePotENT.TrimEnd().Length - 1, 1).Equals(StrChildPoint1) || NamePotENT.TrimEnd().Length > 0 && NamePotENT.TrimEnd().Substring(NamePotENT.TrimEnd().Length - 1, 1).Equals(StrChildPoint2) ? NamePotENT.TrimEnd().Substring(0, NamePotENT.TrimEnd().Length - 1) : NamePotENT.TrimEnd();
                                        NamePotENT = NamePotENT + " 接" + ClassName;
                                    }
                                    if (!BrChild.Equals(2))
                                    {
                                        NamePotENT += String.IsNullOrEmpty(ThisNC) ? StrChildPoint2 : StrChildPoint1;
                                    }
                                }
                            }
                        }
                        // This runs even when IsAutoMemoZP is off, so LasttempP always follows the
                        // latest child that was found.
                        LasttempP = drA[0]["ZpClassId"].ToString();
                    }
                    // Ids listed in ListLoseFamily blank all three pieces. The code is consumed,
                    // but nothing is drawn for it.
                    if (drA.Length > 0 && ListLoseFamily.IndexOf(drA[0]["FamilyId"].ToString()) != -1)
                    {
                        ThisFamilyType = String.Empty;
                        NameFa = String.Empty;
                        NamePotENT = String.Empty;
                    }
                }


                // The pieces are parked in the slot arrays first, so the drawing blocks below can
                // clear each entry and put back whatever does not fit on this page.
                ArrayChilF[j] = ThisFamilyType;
                ArrayChilN[j] = NameFa;
                ArrayChilP[j] = NamePotENT;
                // In BrChild mode 2 setting i1 to the full width leaves no room on the current
                // line, so the heading below is always given a fresh line.
                if (BrChild.Equals(2))
                {//一代
                    i1 = WValue;
                }
                // ArrayChilA is empty only while the second list is being read. On the first child
                // taken from it, the heading held in ArrayChilNB is moved into ArrayChilNA and
                // drawn before that child. ArrayChilNB is then cleared, so the heading appears
                // once.
                if (String.IsNullOrEmpty(ArrayChilA[j]))
                {
                    ArrayChilNA[j] = ArrayChilNB[j]; ArrayChilNB[j] = String.Empty;
                    ThisBox = ArrayChilNA[j];
                    if (!String.IsNullOrEmpty(ThisBox.Trim()))
                    {
                        ArrayChilNA[j] = "";
                        // The heading shares the line only if the space left exceeds its length in
                        // main-font cells plus two box margins and two child-font cells.
                        if (i1 > 0f && WValue - i1 > ThisBox.Length * IntFm + BoxMargin * 2 + IntFmC * 2)
                        {
                            if (boolH)
                            {
                                iY = YValue + i1; i2 = iY;
                                if (IsRightPage)
                                {
                                    iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX) : Convert.ToSingle(iX + TheFontWidth * FontSizeParameters * (RowMargin - 1));
                                }
                                else
                                {
                                    iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX - BoXValue) : Convert.ToSingle(iX - IntFm * RowMargin);
                                }
                            }
                            else
                            {
                                iX = XValue + i1; iTempXY = iX;
                                i2 = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin);
                            }
                            i1 += GetBoxWidth(ThisBox, IntFm, boolH);
                            ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, TheFont, ColorThe, boolH, 1, false);
                        }
                        else
                        {
                            // Otherwise the heading opens a new column or row after a page check.
                            // If the page is full it is queued again in ArrayChilNA.
                            iTempBX = BoXValue > 0f ? BoXValue : IntFmC > IntFm ? Convert.ToSingle(IntFmC * RowMargin) : Convert.ToSingle(IntFm * RowMargin);
                            IsChangeNewPage = false;
                            if (boolH)
                            {
                                if (IsRightPage)
                                {
                                    IsChangeNewPage = iX - iTempBX < EndXY;
                                }
                                else
                                {
                                    IsChangeNewPage = iX + iTempBX > EndXY;
                                }
                            }
                            else
                            {
                                IsChangeNewPage = iY + iTempBX > EndXY;
                            }
                            if (IsChangeNewPage)
                            {
                                ArrayChilNA[j] = ThisBox; BoxInt = j;
                                ThisBox = ""; i1 = 0;
                            }
                            else
                            {
                                if (boolH)
                                {
                                    i2 = iY = YValue;
                                    if (IsRightPage)
                                    {
                                        if (BoXValue > 0)
                                        {
                                            iX -= BoXValue;
                                            iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                        }
                                        else
                                        {
                                            iTempXY = Convert.ToSingle(iX - TheFontWidth * FontSizeParameters);
                                            iX -= Convert.ToSingle(iTempBX);
                                        }
                                    }
                                    else
                                    {
                                        if (BoXValue > 0)
                                        {
                                            iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                            iX += BoXValue;
                                        }
                                        else { iTempXY = iX; iX += iTempBX; }
                                    }
                                }
                                else
                                {
                                    iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin); iTempXY = iX = XValue;
                                }

                                i1 = GetBoxWidth(ThisBox, IntFm, boolH);

                                // In BrChild mode 2 a heading drawn on a new line is pulled back
                                // into the reserved margin, as in the heading block at the start.
                                if (BrChild.Equals(2))
                                {
                                    BoolA1 = true;
                                    if (boolH)
                                    {
                                        i2 = Convert.ToSingle(i2 - (i1 + BoxMargin));
                                    }
                                    else
                                    {
                                        iTempXY = Convert.ToSingle(iTempXY - (i1 + BoxMargin));
                                    }
                                }

                                ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, TheFont, ColorThe, boolH, 1, false);
                                if (ColumnStyle == 2 && BoXValue > 0f)
                                {
                                    if (boolH)
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                                    }
                                    else
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));

                                    }
                                }
                            }
                        }
                    }
                }
                // The lists are rewritten to hold only unread codes, so a page break resumes at
                // the next child. With A "a1|a2" and B "b1": after a1, A is "a2". After a2, A is
                // empty and ThisNC switches to B. After b1, B is empty and the loop ends.
                ArrayChilB[j] = !String.IsNullOrEmpty(ArrayChilA[j]) ? ArrayChilB[j] : ThisNC;
                ArrayChilA[j] = !String.IsNullOrEmpty(ArrayChilA[j]) ? ThisNC : String.Empty;

                // Once both ArrayChilA and ThisNC are empty, reading continues with the second
                // list.
                if (String.IsNullOrEmpty(ArrayChilA[j] + ThisNC)) { ThisNC = ArrayChilB[j]; }

                // In BrChild mode 2 the child shares the line with a heading just drawn in the
                // margin, because i1 = 1 leaves nearly the full width. Otherwise i1 = WValue
                // forces a new line for each child.
                if (BrChild.Equals(2))
                {
                    if (BoolA1) { i1 = 1; BoolA1 = false; }
                    else { i1 = WValue; }
                }

                // The new child's type, name and note are drawn with the same rules as the queued
                // pieces at the start.
                ThisBox = ArrayChilF[j];
                if (!String.IsNullOrEmpty(ThisBox.Trim()))
                {
                    ArrayChilF[j] = "";
                    if (i1 > 0f && WValue - i1 > IntFm + BoxMargin * 2)
                    {
                        if (boolH)
                        {
                            iY = YValue + i1; i2 = iY;
                            if (IsRightPage)
                            {
                                iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX) : ChilFontWidth - TheFontWidth > 0f ? Convert.ToSingle(iX + (ChilFontWidth - TheFontWidth) * 0.5) : Convert.ToSingle(iX);
                            }
                            else
                            {
                                iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX - BoXValue) : Convert.ToSingle(iX - IntFm * RowMargin);
                            }
                        }
                        else
                        {
                            iX = XValue + i1; iTempXY = iX;
                            i2 = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin);
                        }
                        iTempBX = WValue - i1;
                        i1 += GetBoxWidth(ThisBox, IntFm, boolH);
                        ThisBox = GetVar(g, iTempXY, i2, iTempBX, ThisBox, TheFont, ColorThe, boolH, 1, false);
                    }
                    while (ThisBox.Trim().Length > 0)
                    {
                        iTempBX = BoXValue > 0f ? BoXValue : IntFmC > IntFm ? Convert.ToSingle(IntFmC * RowMargin) : Convert.ToSingle(IntFm * RowMargin);
                        IsChangeNewPage = false;
                        if (boolH)
                        {
                            if (IsRightPage)
                            {
                                IsChangeNewPage = iX - iTempBX < EndXY;
                            }
                            else
                            {
                                IsChangeNewPage = iX + iTempBX > EndXY;
                            }
                        }
                        else
                        {
                            IsChangeNewPage = iY + iTempBX > EndXY;
                        }
                        // On overflow ThisNC is also cleared, which ends the code loop. The unread
                        // codes are already saved in ArrayChilA or ArrayChilB, and the partial
                        // piece is saved back in its own array.
                        if (IsChangeNewPage)
                        {
                            ArrayChilF[j] = ThisBox; BoxInt = j;
                            ThisBox = ""; ThisNC = ""; i1 = 0;
                        }
                        else
                        {
                            if (boolH)
                            {
                                i2 = iY = YValue;
                                if (IsRightPage)
                                {
                                    if (BoXValue > 0)
                                    {
                                        iX -= BoXValue;
                                        iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                    }
                                    else
                                    {
                                        iTempXY = Convert.ToSingle(iX - TheFontWidth * FontSizeParameters);
                                        iX = Convert.ToSingle(iX - iTempBX);
                                    }
                                }
                                else
                                {
                                    if (BoXValue > 0)
                                    {
                                        iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                        iX += BoXValue;
                                    }
                                    else
                                    {
                                        iTempXY = iX;
                                        iX += iTempBX;
                                    }
                                }
                            }
                            else
                            {
                                iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin); iTempXY = iX = XValue;
                            }
                            i1 = GetBoxWidth(ThisBox, IntFm, boolH);
                            ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, TheFont, ColorThe, boolH, 1, false);
                        }
                    }
                }

                // The name is drawn in the child font. Unlike the queued-name block near the
                // start, a same-line name here is also followed by a separator in ColumnStyle 2.
                ThisBox = ArrayChilN[j];
                if (!String.IsNullOrEmpty(ThisBox.Trim()))
                {
                    ArrayChilN[j] = "";
                    if (i1 > 0f && WValue - i1 > IntFmC + IntFm)
                    {
                        if (boolH)
                        {
                            iY = YValue + i1; i2 = iY;
                            if (IsRightPage)
                            {
                                iTempXY = BoXValue > 0f ? BoXValue > IntFmC ? Convert.ToSingle(iX + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX) : Convert.ToSingle(iX + ChilFontWidth * FontSizeParameters * (RowMargin - 1) * 0.5);
                            }
                            else
                            {
                                iTempXY = BoXValue > 0f ? BoXValue > IntFmC ? Convert.ToSingle(iX - BoXValue + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX - BoXValue) : Convert.ToSingle(iX - IntFmC * RowMargin);
                            }
                        }
                        else
                        {
                            iX = XValue + i1; iTempXY = iX;
                            i2 = BoXValue > 0f ? BoXValue > IntFmC ? Convert.ToSingle(iY - BoXValue + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFmC * RowMargin);
                        }
                        iTempBX = WValue - i1;
                        i1 += GetBoxWidth(ThisBox, IntFmC, boolH);
                        ThisBox = GetVar(g, iTempXY, i2, iTempBX, ThisBox, ChilFont, ColorChil, boolH, 1, false);
                        if (ColumnStyle == 2 && BoXValue > 0f)
                        {
                            if (boolH)
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                            }
                            else
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));

                            }
                        }
                    }
                    while (ThisBox.Trim().Length > 0)
                    {
                        iTempBX = BoXValue > 0f ? BoXValue : IntFmC > IntFm ? Convert.ToSingle(IntFmC * RowMargin) : Convert.ToSingle(IntFm * RowMargin);
                        IsChangeNewPage = false;
                        if (boolH)
                        {
                            if (IsRightPage)
                            {
                                IsChangeNewPage = iX - iTempBX < EndXY;
                            }
                            else
                            {
                                IsChangeNewPage = iX + iTempBX > EndXY;
                            }
                        }
                        else
                        {
                            IsChangeNewPage = iY + iTempBX > EndXY;
                        }
                        if (IsChangeNewPage)
                        {
                            ArrayChilN[j] = ThisBox; BoxInt = j;
                            ThisBox = ""; ThisNC = ""; i1 = 0;
                        }
                        else
                        {
                            if (boolH)
                            {
                                i2 = iY = YValue;
                                if (IsRightPage)
                                {
                                    if (BoXValue > 0)
                                    {
                                        iX -= BoXValue;
                                        iTempXY = BoXValue > IntFmC ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : iX;
                                    }
                                    else
                                    {
                                        iTempXY = Convert.ToSingle(iX - ChilFontWidth * FontSizeParameters);
                                        iX = Convert.ToSingle(iX - iTempBX);
                                    }
                                }
                                else
                                {
                                    if (BoXValue > 0)
                                    {
                                        iTempXY = BoXValue > IntFmC ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : iX;
                                        iX += BoXValue;
                                    }
                                    else
                                    {
                                        iTempXY = iX;
                                        iX += iTempBX;
                                    }
                                }
                            }
                            else
                            {
                                iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFmC ? Convert.ToSingle(iY - BoXValue + (BoXValue - ChilFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFmC * RowMargin); iTempXY = iX = XValue;
                            }
                            i1 = GetBoxWidth(ThisBox, IntFmC, boolH);
                            ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, ChilFont, ColorChil, boolH, 1, false);

                            if (ColumnStyle == 2 && BoXValue > 0f)
                            {
                                if (boolH)
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                                }
                                else
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));

                                }
                            }
                        }
                    }
                }

                // The note is drawn last, in the main font, so a point mark follows the name on
                // the same line whenever it fits.
                ThisBox = ArrayChilP[j];
                if (ThisBox.Length > 0)
                {
                    ArrayChilP[j] = "";
                    if (i1 > 0f)
                    {
                        if (ThisBox.Length.Equals(1) || WValue - i1 > IntFm * RowMargin * 2)
                        {
                            if (boolH)
                            {
                                iY = YValue + i1;
                                // A one-character note that would start past the end of the line
                                // is clamped into the last character cell. For example, with
                                // YValue 100, WValue 300, IntFm 10 and i1 310, it is drawn at 390
                                // instead of 410.
                                if (ThisBox.Length.Equals(1) && i1 > WValue) { iY = YValue + WValue - IntFm; }
                                i2 = iY;
                                if (IsRightPage)
                                {
                                    iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX) : ChilFontWidth - TheFontWidth > 0f ? Convert.ToSingle(iX + (ChilFontWidth - TheFontWidth) * 0.5) : Convert.ToSingle(iX);
                                }
                                else
                                {
                                    iTempXY = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iX - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iX - BoXValue) : Convert.ToSingle(iX - IntFm * RowMargin);
                                }
                            }
                            else
                            {
                                // The same clamp applies along the row in row mode: the note
                                // starts at XValue + WValue - IntFm.
                                iX = XValue + i1; if (ThisBox.Length.Equals(1) && i1 > WValue) { iX = XValue + WValue - IntFm; }
                                iTempXY = iX;
                                i2 = BoXValue > 0f ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin);
                            }
                            iTempBX = WValue - i1;
                            i1 += GetBoxWidth(ThisBox, IntFm, boolH);
                            ThisBox = GetVar(g, iTempXY, i2, iTempBX, ThisBox, TheFont, ColorThe, boolH, 1, false);
                            if (ColumnStyle == 2 && BoXValue > 0f)
                            {
                                if (boolH)
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                                }
                                else
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));

                                }
                            }
                        }
                    }
                    while (ThisBox.Trim().Length > 0)
                    {
                        iTempBX = BoXValue > 0f ? BoXValue : Convert.ToSingle(IntFm * RowMargin);
                        IsChangeNewPage = false;
                        if (boolH)
                        {
                            if (IsRightPage)
                            {
                                IsChangeNewPage = iX - iTempBX < EndXY;
                            }
                            else
                            {
                                IsChangeNewPage = iX + iTempBX > EndXY;
                            }
                        }
                        else
                        {
                            IsChangeNewPage = iY + iTempBX > EndXY;
                        }
                        // An overflowing note is queued and the code loop stops, leaving the
                        // remaining codes for the next page.
                        if (IsChangeNewPage)
                        {
                            ArrayChilP[j] = ThisBox; BoxInt = j;
                            ThisBox = ""; ThisNC = ""; i1 = 0;
                        }
                        else
                        {
                            if (boolH)
                            {
                                i2 = iY = YValue;
                                if (IsRightPage)
                                {
                                    if (BoXValue > 0)
                                    {
                                        iX -= BoXValue;
                                        iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                    }
                                    else
                                    {
                                        iTempXY = Convert.ToSingle(iX - TheFontWidth * FontSizeParameters);
                                        iX = Convert.ToSingle(iX - iTempBX);
                                    }
                                }
                                else
                                {
                                    if (BoXValue > 0)
                                    {
                                        iTempXY = BoXValue > IntFm ? Convert.ToSingle(iX + Convert.ToDouble(BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : iX;
                                        iX += BoXValue;
                                    }
                                    else
                                    {
                                        iTempXY = iX;
                                        iX += iTempBX;
                                    }
                                }
                            }
                            else
                            {
                                iY = iY + iTempBX; i2 = BoXValue > 0 ? BoXValue > IntFm ? Convert.ToSingle(iY - BoXValue + (BoXValue - TheFontWidth * FontSizeParameters) * 0.5) : Convert.ToSingle(iY - BoXValue) : Convert.ToSingle(iY - IntFm * RowMargin); iTempXY = iX = XValue;
                            }
                            i1 = GetBoxWidth(ThisBox, IntFm, boolH);
                            ThisBox = GetVar(g, iTempXY, i2, WValue, ThisBox, TheFont, ColorThe, boolH, 1, false);

                            if (ColumnStyle == 2 && BoXValue > 0f)
                            {
                                if (boolH)
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(a3Old - BoxMargin)), new System.Drawing.Point(Convert.ToInt32(iX), Convert.ToInt32(YValue + WValue + BoxMargin)));
                                }
                                else
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new System.Drawing.Point(Convert.ToInt32(a3Old - BoxMargin), Convert.ToInt32(iY)), new System.Drawing.Point(Convert.ToInt32(XValue + WValue + BoxMargin), Convert.ToInt32(iY)));

                                }
                            }
                        }
                    }
                }
            }
            // The result is the cursor along the advance direction: the column position in column
            // mode and the row position in row mode, after the last line used. The IsChangeNewPage
            // field keeps the outcome of the latest page check.
            return boolH ? iX : iY;
        }
    }
}
